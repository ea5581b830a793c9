/*
 * Holds settable values for one entry: a device id, a title, an icon source with its width and
 * height, and a target type.
 */
using System;

namespace DaltaRo
{
    public class MasterPageItems
    {
        public MasterPageItems()
        {
        }

        public int DeviceId { get; set; }

        public string Title { get; set; }

        public string IconSource { get; set; }

        public Type TargetType { get; set; }

        public int IconWidth { get; set; }

        public int IconHeight { get; set; }
    }
}
