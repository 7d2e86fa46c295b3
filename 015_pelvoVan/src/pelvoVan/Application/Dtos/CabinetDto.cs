using ELTATO.DataTransform.Models;

namespace pelvoVan.Application.Dtos
{
    /// <summary>
    /// 其他接口使用的柜体数据实体对象
    /// </summary>
    public class CabinetDto
    {
        /// <summary>
        /// 父级组合编码
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 父级组合名称
        /// </summary>
        public string ParentModelName { get; set; }
        /// <summary>
        /// 父级组合系列
        /// </summary>
        public string ParentModelBrandGoodName { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int SequenceNo { get; set; }

        /// <summary>
        /// Room identifier of the cabinet, passed through as is with no format check.
        /// </summary>
        public string RoomId { get; set; }

        /// <summary>
        /// Room display name, kept next to RoomId so other interfaces need no lookup.
        /// </summary>
        public string RoomName { get; set; }
        /// <summary>
        /// 柜体对象
        /// </summary>
        public BoxSize BoxSize { get; set; }
        /// <summary>
        /// 正面备注
        /// </summary>
        public string ArtRemark { get; set; } //柜体正面备注;
        /// <summary>
        /// 背面备注
        /// </summary>
        public string PartRemark { get; set; } // 柜体背面备注;
        /// <summary>
        /// 行Id
        /// </summary>
        public string RowId { get; set; }
        /// <summary>
        /// 父级门洞名称
        /// </summary>
        public string ParentDoorHoleName { get; set; } //外廓名
        /// <summary>
        /// 父级门洞名称尺寸
        /// </summary>
        public string ParentDoorHoleSize { get; set; } //外廓尺寸
        /// <summary>
        /// 安装位置编码
        /// </summary>
        public string InstallationCode { get; set; }
        /// <summary>
        /// 一体化编码
        /// </summary>
        public string OneCabinetCombine { get; set; }
        /// <summary>
        /// 是否组合
        /// </summary>
        public bool IsGroup { get; set; }
        /// <summary>
        /// 父级门片尺寸
        /// </summary>
        public string ParentDoorSize { get; set; } //门片大小

    }
}
