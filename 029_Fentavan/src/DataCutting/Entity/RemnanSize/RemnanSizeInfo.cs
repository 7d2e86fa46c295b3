using System.ComponentModel;

namespace DataCutting.Entity.RemnanSize
{
    /// <summary>
    /// 通用余料类型的实体类
    /// </summary>
    public class RemnanSizeInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        [Description("填写此种材料的名字")]
        [DisplayName("材料名称")]
        [Category("材料尺寸")]
        public string MatName { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        [Category("材料尺寸")]
        [Description("填写此种材料下通用余料长")]
        [DisplayName("材料长")]
        public float Width { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [Category("材料尺寸")]
        [Description("填写此种材料下通用余料宽")]
        [DisplayName("材料宽")]
        public float Height { get; set; }

        /// <summary>
        /// 面积
        /// </summary>
        [Category("材料尺寸")]
        [Description("填写此种材料下通用余料面积")]
        [DisplayName("材料面积")]
        public float Area { get; set; }
    }
}
