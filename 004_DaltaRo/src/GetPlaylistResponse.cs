/*
 * Plain playlist record with public fields and no behaviour; playOrder alone is lower-cased.
 */
using System;

namespace DaltaRo
{
    public class GetPlaylistResponse
    {
        public int ControllerID;
        public DateTime CreateTime;
        public int DeviceID;
        public int ID;
        public string Name;
        public bool SyncWithClient;
        public string playOrder;
    }
}
