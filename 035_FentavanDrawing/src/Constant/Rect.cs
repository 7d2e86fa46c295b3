/*
 * Stores a rectangle as four decimal edges, and Flip swaps Top with Bottom and Left with Right in
 * place.
 */
namespace Fentavan.Drawing.Constant
{
    class Rect
    {
        public decimal Top;
        public decimal Bottom;
        public decimal Left;
        public decimal Right;

        /// <summary>
        /// 上下左右反転
        /// </summary>
        public void Flip()
        {
            // One temporary serves both swaps.
            decimal a;

            a = this.Top;
            this.Top = this.Bottom;
            this.Bottom = a;

            a = this.Left;
            this.Left = this.Right;
            this.Right = a;
        }
    }
}
