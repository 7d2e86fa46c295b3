using NestingLibPort.Enums;
using NestingLibPort.Model;
using System;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// Marked serializable so part sizes can be copied or stored through binary serialization.
    /// Grain type and the rotation lock both limit which orientations a part may take on the sheet.
    /// </summary>
    [Serializable]
    public class PartSize
    {       
        /// <summary>
        /// 零件宽度
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 零件高度
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// 零件的花纹方向
        /// </summary>
        public GrainType GrainType { get; set; }

        /// <summary>
        /// 零件是否已经锁定可旋转的方向
        /// </summary>
        public bool IsLockRotated { get; set; }

        /// <summary>
        /// 零件的表头形式
        /// </summary>
        public CuttingHeaderInfo Header { get; set; }
    }
}
