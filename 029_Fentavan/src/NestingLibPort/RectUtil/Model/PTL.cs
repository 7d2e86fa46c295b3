/*
 * Groups an int, two floats, a size, a flag and two more floats in one internal class. Each public
 * property reads and writes its private field directly, with no checks.
 */
namespace NestingLibPort.RectUtil.Model
{
    internal class PTL
    {
        int c;
        float w;
        float h;
        System.Drawing.SizeF outSize;
        bool isKF;
        float augGr;
        float gr;

        public int c1 { get => c; set => c = value; }
        public float w1 { get => w; set => w = value; }
        public float h1 { get => h; set => h = value; }
        public System.Drawing.SizeF outSize1 { get => outSize; set => outSize = value; }
        public bool isKF1 { get => isKF; set => isKF = value; }
        public float augGr1 { get => augGr; set => augGr = value; }
        public float gr1 { get => gr; set => gr = value; }
    }
}
