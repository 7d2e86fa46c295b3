/*
 * Declares the spacing calculator's empty constructor and its spacing settings. MargeX and MargeY
 * are the amounts GetTransMargeModel adds to a rectangle's X and Y, once for each rectangle in the
 * longest abutting chain counted on that axis.
 */
using System.Runtime.CompilerServices;

namespace Utility.Algorithm
{
    /// <summary>
    /// 间隔算法
    /// </summary>
    public partial class MarginAlgorithm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarginAlgorithm()
        {
        }
        /// <summary>
        /// 间隔配置
        /// </summary>
        public class AgerMargeConfig
        {
            /// <summary>
            /// 水平移动 长度
            /// </summary>
            public float MargeX { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// 垂直移动 长度
            /// </summary>
            public float MargeY { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        }
    }
}
