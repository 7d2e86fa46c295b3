/*
 * Holds the rectangle data the spacing calculation reads: size in Width and Height, and top-left
 * position in posX and posY, all settable floats.
 */
using System.Runtime.CompilerServices;

namespace Utility.Algorithm
{
    /// <summary>
    /// 间隔算法
    /// </summary>
    public partial class MarginAlgorithm
    {
        /// <summary>
        /// One axis-aligned rectangle; touching is tested by exact float equality of posX + Width
        /// or posY + Height against another's posX or posY.
        /// </summary>
        public class AgmargeModel
        {
            /// <summary>
            /// 宽
            /// </summary>
            public float Width { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// 高
            /// </summary>
            public float Height { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// 水平位置
            /// </summary>
            public float posX { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// 垂直位置
            /// </summary>
            public float posY { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }
    }
}
