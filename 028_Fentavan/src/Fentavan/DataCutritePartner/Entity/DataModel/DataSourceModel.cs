/*
 * Groups a string array, a list of PartEntity and a plan number as plain properties with no
 * checks; there is no constructor, so all three start null.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 数据源，应用在模板填充中解析内容
    /// </summary>
    public class DataSourceModel
    {
        /// <summary>
        /// The setter stores the caller's array reference, so element changes made after assignment
        /// are seen through sawContent.
        /// </summary>
        private string[] _sawContent;
        /// <summary>
        /// Null until set; the list is shared with whoever assigned it, not copied.
        /// </summary>
        private List<PartEntity> _parts;
        /// <summary>
        /// Stored as given; null until set.
        /// </summary>
        private string _planNo;
        public string[] sawContent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._sawContent; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._sawContent = value; } }
        /// <summary>
        /// 部件信息集合
        /// </summary>
        public List<PartEntity> parts { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._parts; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._parts = value; } }
        /// <summary>
        /// 方案编号
        /// </summary>
        public string planNo { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._planNo; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._planNo = value; } }
    }
}
