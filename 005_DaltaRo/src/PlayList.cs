/*
 * Stores one playlist as a SQLite row; Database.GetPlaylistByDeviceId finds it by DeviceID and
 * returns the first match.
 */
using System;

namespace DaltaRo
{
    public class PlayList : BusinessEntityBase
    {
        public PlayList()
        {
        }
        public int ControllerID { get; set; }
        public DateTime CreateTime { get; set; }
        public int DeviceID { get; set; }
        public int PlaylistID { get; set; }
        public string Name { get; set; }
        public bool SyncWithClient { get; set; }
        public string PlayOrder { get; set; }
    }
}
