/*
 * Holds one strip's material code, width, length and count as plain properties with no checks; a
 * new instance has a null code, 0m sizes and a count of 0.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 条料信息类
    /// </summary>
    public class StripInfoModel
    {
        private string _materialCode;
        /// <summary>
        /// Decimal, unlike the float sizes in ConfigParameter, so 0.1m is stored exactly; mixing it
        /// with a float needs an explicit cast.
        /// </summary>
        private decimal _width;
        private decimal _length;
        /// <summary>
        /// An int count; nothing here keeps it in step with any list of strips.
        /// </summary>
        private int _stripNum;
        /// <summary>
        /// 材料代码
        /// </summary>
        public string MaterialCode
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _materialCode; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _materialCode = value; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        public decimal Width
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _width; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _width = value; }
        }
        /// <summary>
        /// 长
        /// </summary>
        public decimal Length
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _length; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _length = value; }
        }
        /// <summary>
        /// 条料数目
        /// </summary>
        public int StripNum
        {
            // NoInlining stops the JIT from inlining this getter, so each read of StripNum is a
            // real method call, as for every accessor here.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _stripNum; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _stripNum = value; }
        }
    }
}
