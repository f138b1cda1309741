/*
 * Carries a Location and a Size, each with a flag for whether it applies, plus two flags.
 */
using System.Drawing;

namespace welnerio.Interfaces
{
    public class PositionInfo
    {
        public bool InForm { get; set; }
        public bool HasBorder { set; get; }
        public bool ChangeLocation { get; set; }
        public Point Location { get; set; }
        public bool ChangeSize { get; set; }
        public Size Size { get; set; }
    }
}
