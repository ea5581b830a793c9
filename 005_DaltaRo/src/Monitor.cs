/*
 * Stores one device's name, description, DeviceId and Status as a SQLite row.
 */
namespace DaltaRo
{
    public class Monitor : BusinessEntityBase
    {
        public Monitor()
        {
        }
        public string DeviceDescription { get; set; }
        public string DeviceName { get; set; }
        public int DeviceId { get; set; }
        public int Status { get; set; }
    }
}
