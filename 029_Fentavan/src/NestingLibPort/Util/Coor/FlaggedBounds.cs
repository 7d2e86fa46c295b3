/*
 * Pairs a float rectangle with an on/off flag as two plain settable properties; Bounds stays null
 * until a FloatBounds is assigned.
 */
namespace NestingLibPort.Util.Coor
{
    internal class FlaggedBounds
    {
        private bool enabled;
        private FloatBounds bounds;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public FloatBounds Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }
    }
}
