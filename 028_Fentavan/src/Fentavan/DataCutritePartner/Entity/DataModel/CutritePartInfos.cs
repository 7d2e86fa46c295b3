using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 部件信息集合
    /// </summary>
    public class CutritePartInfos
    {
        /// <summary>
        /// 部件信息
        /// </summary>
        public List<CutritePartInfoDetail> CutritPartsIndexs;

        /// <summary>
        /// No part infos yet: no part of a saw file read with it counts as refilled.
        /// </summary>
        public CutritePartInfos()
        {
            CutritPartsIndexs = new List<CutritePartInfoDetail>();
        }
    }
    /// <summary>
    /// 部件信息
    /// </summary>
    public class CutritePartInfoDetail
    {
        /// <summary>
        /// Part sequence number paired with its type; nothing here keeps ids unique within
        /// CutritPartsIndexs.
        /// </summary>
        private int _partId;
        /// <summary>
        /// Defaults to the first member of PartType when never assigned.
        /// </summary>
        private PartType _partType;
        /// <summary>
        /// 部件顺序号
        /// </summary>
        public int PartId { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._partId; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._partId = value; } }
        /// <summary>
        /// 部件类型
        /// </summary>
        public PartType PartType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get { return this._partType; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        set { this._partType = value; } }
    }
}
