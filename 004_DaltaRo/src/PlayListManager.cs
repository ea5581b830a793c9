using System.Collections.Generic;
using System.Linq;

namespace DaltaRo
{
    /// <summary>
    /// Looks up the stored playlists that hold a video.
    /// </summary>
    public static class PlayListManager
    {
        /// <summary>
        /// Returns the playlists whose PlayOrder lists playId as a whole entry, or null when playId
        /// is not positive.
        /// </summary>
        public static List<PlayList> GetPlayListbyVideoId(int playId)
        {
            if (playId > 0)
            {
                return DeviceManager.GetPlaylist()
                    .Where(p => !string.IsNullOrEmpty(p.PlayOrder) && p.PlayOrder.Split(',').Contains(playId.ToString()))
                    .ToList();
            }
            return null;
        }
    }
}
