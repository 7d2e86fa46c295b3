/*
 * Holds a decimal width and height, and its one constructor sets both.
 */
namespace Fentavan.Drawing.Constant
{
    class Size
    {
        public decimal Width;
        public decimal Height;
        
        public Size(decimal a, decimal b)
        {
            this.Width = a;
            this.Height = b;
        }
    }
}
