/*
 * Holds one part's material and part descriptions as plain text. The fields cover the core
 * material, the top and bottom facings, four numbered edge bands and general part attributes. Each
 * value is a string auto-property with no logic, so an unset field is null and nothing is checked
 * or converted. Even edge thickness is text, so a value such as "0.8" is never parsed. Each
 * property carries a System.ComponentModel.DisplayName attribute with a Chinese label, which
 * TypeDescriptor-based consumers such as a PropertyGrid or data-bound grid columns show in place
 * of the raw property name.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel
{
    /// <summary>
    /// The property names keep their own mixed spellings. The edge groups use a capital "Category"
    /// where the core material uses "category". The core material has a grain field that no other
    /// group has. Top and bottom facings carry only a name, an item ID and a machining class.
    /// Renaming a property changes the name that reflection and binding by property name see, while
    /// the on-screen label comes only from DisplayName. The reverse also holds: editing a label
    /// changes what users see but leaves the bound name alone. The edge1 through edge4 groups share
    /// the same six fields, so a field added to one edge group is not added to the others.
    /// </summary>
    public class ProductDetailFilterViewModel
    {
        #region 基本参数
        /// <summary>
        /// 材料ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("材料WCC名称")]
        public string kernel_name { get; set; }
        /// <summary>
        /// 材料纹理
        /// </summary>
        [System.ComponentModel.DisplayName("纹理方向")]
        public string kernel_grainor { get; set; }
        /// <summary>
        /// 材料外购品ＩＤ
        /// </summary>
        [System.ComponentModel.DisplayName("材料外购品ID")]
        public string kernel_itemID { get; set; }
        /// <summary>
        /// 材料型录
        /// </summary>
        [System.ComponentModel.DisplayName("材料型录")]
        public string kernel_category { get; set; }
        /// <summary>
        /// 材料描述１
        /// </summary>
        [System.ComponentModel.DisplayName("材料描述1")]
        public string kernel_description1 { get; set; }
        /// <summary>
        /// 材料描述２
        /// </summary>
        [System.ComponentModel.DisplayName("材料描述2")]
        public string kernel_description2 { get; set; }
        /// <summary>
        /// 材料加工类
        /// </summary>
        [System.ComponentModel.DisplayName("材料加工类")]
        public string kernel_machiningClass { get; set; }
        /// <summary>
        /// 顶贴面ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("顶贴面WCC名称")]
        public string top_name { get; set; }
        /// <summary>
        /// 顶贴面ＩＤ
        /// </summary>
        [System.ComponentModel.DisplayName("顶贴面外购品ID")]
        public string top_itemID { get; set; }
        /// <summary>
        /// 顶贴面加工类型
        /// </summary>
        [System.ComponentModel.DisplayName("顶贴面加工类型")]
        public string top_machiningClass { get; set; }
        /// <summary>
        /// 底贴面ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("底贴面WCC名称")]
        public string bottom_name { get; set; }
        /// <summary>
        /// 底贴面ＩＤ
        /// </summary>
        [System.ComponentModel.DisplayName("底贴面外购品ID")]
        public string bottom_itemID { get; set; }
        /// <summary>
        /// 底贴面加工类型
        /// </summary>
        [System.ComponentModel.DisplayName("底贴面加工类型")]
        public string bottom_machiningClass { get; set; }
        /// <summary>
        /// 封边１厚度
        /// </summary>
        [System.ComponentModel.DisplayName("封边1厚度")]
        public string edge1_thickness { get; set; }
        /// <summary>
        /// 封边１ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("封边1的WCC名称")]
        public string edge1_name { get; set; }
        /// <summary>
        /// 封边１材料
        /// </summary>
        [System.ComponentModel.DisplayName("封边1材料")]
        public string edge1_material { get; set; }
        /// <summary>
        /// 封边１型录
        /// </summary>
        [System.ComponentModel.DisplayName("封边1型录")]
        public string edge1_Category { get; set; }
        /// <summary>
        /// 封边１描述１
        /// </summary>
        [System.ComponentModel.DisplayName("封边1描述1")]
        public string edge1_description1 { get; set; }
        /// <summary>
        /// 封边１描述２
        /// </summary>
        [System.ComponentModel.DisplayName("封边1描述2")]
        public string edge1_description2 { get; set; }
        /// <summary>
        /// 封边２厚度
        /// </summary>
        [System.ComponentModel.DisplayName("封边2厚度")]
        public string edge2_thickness { get; set; }
        /// <summary>
        /// 封边２ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("封边2的WCC名称")]
        public string edge2_name { get; set; }
        /// <summary>
        /// 封边２材料
        /// </summary>
        [System.ComponentModel.DisplayName("封边2材料")]
        public string edge2_material { get; set; }
        /// <summary>
        /// 封边２型录
        /// </summary>
        [System.ComponentModel.DisplayName("封边2型录")]
        public string edge2_Category { get; set; }
        /// <summary>
        /// 封边２描述１
        /// </summary>
        [System.ComponentModel.DisplayName("封边2描述1")]
        public string edge2_description1 { get; set; }
        /// <summary>
        /// 封边２描述２
        /// </summary>
        [System.ComponentModel.DisplayName("封边2描述2")]
        public string edge2_description2 { get; set; }
        /// <summary>
        /// 封边３厚度
        /// </summary>
        [System.ComponentModel.DisplayName("封边3厚度")]
        public string edge3_thickness { get; set; }
        /// <summary>
        /// 封边３ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("封边3的WCC名称")]
        public string edge3_name { get; set; }
        /// <summary>
        /// 封边３材料
        /// </summary>
        [System.ComponentModel.DisplayName("封边3材料")]
        public string edge3_material { get; set; }
        /// <summary>
        /// 封边３型录
        /// </summary>
        [System.ComponentModel.DisplayName("封边3型录")]
        public string edge3_Category { get; set; }
        /// <summary>
        /// 封边３描述１
        /// </summary>
        [System.ComponentModel.DisplayName("封边3描述1")]
        public string edge3_description1 { get; set; }
        /// <summary>
        /// 封边３描述２
        /// </summary>
        [System.ComponentModel.DisplayName("封边3描述2")]
        public string edge3_description2 { get; set; }
        /// <summary>
        /// 封边４厚度
        /// </summary>
        [System.ComponentModel.DisplayName("封边4厚度")]
        public string edge4_thickness { get; set; }
        /// <summary>
        /// 封边４ＷＣＣ
        /// </summary>
        [System.ComponentModel.DisplayName("封边4WCC名称")]
        public string edge4_name { get; set; }
        /// <summary>
        /// 封边４材料
        /// </summary>
        [System.ComponentModel.DisplayName("封边4材料")]
        public string edge4_material { get; set; }
        /// <summary>
        /// 封边４型录
        /// </summary>
        [System.ComponentModel.DisplayName("封边4型录")]
        public string edge4_Category { get; set; }
        /// <summary>
        /// 封边４描述１
        /// </summary>
        [System.ComponentModel.DisplayName("封边4描述1")]
        public string edge4_description1 { get; set; }
        /// <summary>
        /// 封边４描述２
        /// </summary>
        [System.ComponentModel.DisplayName("封边4描述2")]
        public string edge4_description2 { get; set; }
        /// <summary>
        /// 部件名称
        /// </summary>
        [System.ComponentModel.DisplayName("部件名称")]
        public string attributes_name { get; set; }
        /// <summary>
        /// 单个部件名称
        /// </summary>
        [System.ComponentModel.DisplayName("单个部件名称")]
        public string attributes_construction { get; set; }
        /// <summary>
        /// 部件定义
        /// </summary>
        [System.ComponentModel.DisplayName("部件定义")]
        public string attributes_definition { get; set; }
        /// <summary>
        /// 部件信息
        /// </summary>
        [System.ComponentModel.DisplayName("部件信息")]
        public string attributes_comment_1 { get; set; }
        /// <summary>
        /// 注释
        /// </summary>
        [System.ComponentModel.DisplayName("注释")]
        public string attributes_comment_2 { get; set; }
        /// <summary>
        /// 部件信息1
        /// </summary>
        [System.ComponentModel.DisplayName("部件信息1")]
        public string attributes_info_1 { get; set; }
        /// <summary>
        /// 部件信息2
        /// </summary>
        [System.ComponentModel.DisplayName("部件信息2")]
        public string attributes_info_2 { get; set; }
        /// <summary>
        /// 部件信息3
        /// </summary>
        [System.ComponentModel.DisplayName("部件信息3")]
        public string attributes_info_3 { get; set; }
        /// <summary>
        /// 部件信息4
        /// </summary>
        [System.ComponentModel.DisplayName("部件信息4")]
        public string attributes_info_4 { get; set; }
        /// <summary>
        /// 制作代码
        /// </summary>
        [System.ComponentModel.DisplayName("制作代码")]
        public string attributes_fabrication_code { get; set; }
        /// <summary>
        /// 物品名称
        /// </summary>
        [System.ComponentModel.DisplayName("物品名称")]
        public string attributes_name_of_article { get; set; }
        #endregion
    }
}
