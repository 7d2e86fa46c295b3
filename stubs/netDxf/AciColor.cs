// Stand-in for netDxf: an entity colour as an AutoCAD Color Index (1-255, 256 = by layer).
using System;
using System.Drawing;

namespace netDxf
{
    public class AciColor
    {
        private AciColor(short index)
        {
            Index = index;
        }

        /// <summary>An RGB colour takes the nearest index of the standard palette.</summary>
        public AciColor(Color color)
        {
            // Only the nearest palette index is kept; netDxf's constructor also keeps the exact
            // RGB values as a true colour, which is lost here.
            Index = Nearest(color);
        }

        public short Index { get; }

        public static AciColor ByLayer => new AciColor(256);

        public static AciColor Red => new AciColor(1);

        private static short Nearest(Color color)
        {
            short best = 7;
            var bestDistance = double.MaxValue;
            for (short i = 1; i < 256; i++)
            {
                var c = Palette(i);
                double dr = c.R - color.R, dg = c.G - color.G, db = c.B - color.B;
                var distance = dr * dr + dg * dg + db * db;
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = i;
                }
            }
            return best;
        }

        /// <summary>
        /// The standard palette: 1-9 the named colours, 10-249 24 hues in steps of 15 degrees with five shades
        /// each, full and a third saturated, 250-255 greys.
        /// </summary>
        private static Color Palette(short index)
        {
            switch (index)
            {
                case 1: return Color.FromArgb(255, 0, 0);
                case 2: return Color.FromArgb(255, 255, 0);
                case 3: return Color.FromArgb(0, 255, 0);
                case 4: return Color.FromArgb(0, 255, 255);
                case 5: return Color.FromArgb(0, 0, 255);
                case 6: return Color.FromArgb(255, 0, 255);
                case 7: return Color.FromArgb(255, 255, 255);
                case 8: return Color.FromArgb(128, 128, 128);
                case 9: return Color.FromArgb(192, 192, 192);
            }
            if (index >= 250)
            {
                var grey = new[] { 51, 91, 132, 173, 214, 255 }[index - 250];
                return Color.FromArgb(grey, grey, grey);
            }
            var hue = (index / 10 - 1) * 15.0;
            var value = new[] { 255, 189, 129, 104, 79 }[(index % 10) / 2];
            var saturation = index % 2 == 0 ? 1.0 : 1.0 / 3;
            return FromHsv(hue, saturation, value);
        }

        private static Color FromHsv(double hue, double saturation, double value)
        {
            var sector = hue / 60;
            var f = sector - Math.Floor(sector);
            int v = (int)Math.Round(value), p = (int)Math.Round(value * (1 - saturation));
            int q = (int)Math.Round(value * (1 - saturation * f)), t = (int)Math.Round(value * (1 - saturation * (1 - f)));
            switch ((int)Math.Floor(sector) % 6)
            {
                case 0: return Color.FromArgb(v, t, p);
                case 1: return Color.FromArgb(q, v, p);
                case 2: return Color.FromArgb(p, v, t);
                case 3: return Color.FromArgb(p, q, v);
                case 4: return Color.FromArgb(t, p, v);
                default: return Color.FromArgb(v, p, q);
            }
        }
    }
}
