/*
 * Each assignment to X, Y or Overflow pins the base document at origin 0,0 with hidden overflow.
 * The property getters return the value last assigned, which is kept in private fields.
 */
using Svg;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 自定义的SvgDocument，基类的X，Y始终保持0,0，Overflow始终为隐藏，属性返回设置的值
    /// </summary>
    public class CustomSVG : SvgDocument
    {
        /// <summary>
        /// These fields hold the caller's values; the getters never read the base values.
        /// </summary>
        private SvgUnit x;
        private SvgUnit y;
        private SvgOverflow overflow;

        public override SvgUnit X { 
            get { return this.x; }
            set { base.X = new SvgUnit(0); this.x = value; }
        }
        public override SvgUnit Y
        {
            get { return this.y; }
            set { base.Y = new SvgUnit(0); this.y = value; }
        }
        public override SvgOverflow Overflow
        {
            get { return this.overflow; }
            set { base.Overflow = SvgOverflow.Hidden; this.overflow = value; }
        }
    }
}
