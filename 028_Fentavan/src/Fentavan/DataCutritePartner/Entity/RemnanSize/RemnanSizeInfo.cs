/*
 * Describes one material's general remnant size: its name, width, height and area. Each property
 * carries System.ComponentModel Category, DisplayName and Description attributes, which label and
 * group it in property-grid style editors.
 */
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.RemnanSize
{
    /// <summary>
    /// Area is its own settable float and is not computed from Width and Height in this class.
    /// </summary>
    public class RemnanSizeInfo
    {
        /// <summary>
        /// 材质名称
        /// </summary>
        [Category("材料尺寸"),DisplayName("材料名称"), Description("填写此种材料的名字")]
        public string MatName { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        [Category("材料尺寸"), DisplayName("材料长"), Description("填写此种材料下通用余料长")]
        public float Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        [Category("材料尺寸"), DisplayName("材料宽"), Description("填写此种材料下通用余料宽")]
        public float Height { get; set; }

        /// <summary>
        /// 面积
        /// </summary>
        [Category("材料尺寸"), DisplayName("材料面积"), Description("填写此种材料下通用余料面积")]
        public float Area { get; set; }
    }
}
