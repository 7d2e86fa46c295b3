using System.Collections.Generic;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    /// <summary>
    /// Geometry row: offsets, angles and bounding-box size stored as float, so values lose
    /// precision compared with the double used elsewhere.
    /// </summary>
    public class PxmGEOMViewModel
    {
        /// <summary>
        /// 配料单唯一编号
        /// </summary>
        public string ORDERID { get; set; }
        /// <summary>
        /// 构件ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// XYZ偏移
        /// </summary>
        public float IP_X { get; set; }
        public float IP_Y { get; set; }
        public float IP_Z { get; set; }
        /// <summary>
        /// XYZ角度
        /// </summary>
        public float OR_X { get; set; }
        public float OR_Y { get; set; }
        public float OR_Z { get; set; }
        /// <summary>
        /// 包络盒宽、高、深
        /// </summary>
        public float WIDTH { get; set; }
        public float HEIGHT { get; set; }
        public float DEPTH { get; set; }
    }

    /// <summary>
    /// Structure row; parent links use the HIGH fields, matched against POSID, ARTID and ASSID of
    /// the parent.
    /// </summary>
    public class PxmGPRSViewModel
    {

        /// <summary>
        /// 任务对象编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 配料单唯一编号
        /// </summary>
        public string ORDERID { get; set; }
        /// <summary>
        /// 类型   
        /// 1:对象,   
        /// 2:构件对象,   
        /// 3:组件对象,   
        /// 4:零件对象,   
        /// 5:附件对象,   
        /// 6:原材料对象
        /// </summary>
        public int TYP { get; set; }
        /// <summary>
        /// 对象位置
        /// </summary>
        public string POSID { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public string ARTID { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        public string ASSID { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 上一级 对象位置
        /// </summary>
        public string HIGHPOSID { get; set; }
        /// <summary>
        /// 上一级 物料编码
        /// </summary>
        public string HIGHARTID { get; set; }
        /// <summary>
        /// 上一级 顺序
        /// </summary>
        public string HIGHASSID { get; set; }
        /// <summary>
        /// 层次结构归属,用;分割,同一层结构下相同
        /// </summary>
        public string HIERARCHIE { get; set; }
        /// <summary>
        /// 层次结构,用;分割,同一层结构下相同
        /// </summary>
        public string ASSLEVEL { get; set; }
        /// <summary>
        /// 级别名称, 例如对象, 构件
        /// </summary>
        public string LEVELNAME { get; set; }
        /// <summary>
        /// 差异性类型如下  
        /// -1:当前结构 暂不分析差异性， 
        /// 0：结构本身无差异， 
        /// 1：配料单差异性， 
        /// 2：结构配料数（几级）上下级同时有差异性。
        /// </summary>
        public int DIFFTYPE { get; set; }
        /// <summary>
        /// 结构分组用的ID
        /// 构件级一属于一个ID（结构分组不是同一物料树的上下级，分组时一属于一个结构分组ID）
        /// </summary>
        public int GRPTYPE { get; set; }
    }

    /// <summary>
    /// Upload of a file together with its parsed structure and geometry rows.
    /// </summary>
    public class PxmUploadInputDto
    {
        public string Name { get; set; }
        public byte[] Bytes { get; set; }
        public List<PxmGPRSViewModel> GPRSView { get; set; }
        public List<PxmGEOMViewModel> GEOMView { get; set; }
    }
}
