using Dapper.Contrib.Extensions;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.Attributes;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting
{
    /// <summary>
    /// Dapper.Contrib maps this class to the "Materials" table, with each property as a same-named
    /// column.
    /// </summary>
    [Table("Materials")]
    public class MaterialsEntity
    {
        /// <summary>
        /// MaterialsCode and MaterialsDescription are not defaulted and remain null until assigned.
        /// </summary>
        public MaterialsEntity()
        {            
            // The parameter-set name defaults to empty, so a material saved without one stores ''
            // rather than NULL.
            this.MaterialsParametersName = string.Empty;
            // The picture file name also defaults to empty; code showing the image must treat ''
            // as "no picture".
            this.MaterialsPictureFileName = string.Empty;
        }

        /// <summary> 名称 </summary>
        [VarcharStringLength(25)]
        public string MaterialsCode { get; set; }
        /// <summary> 描述 </summary>
        [VarcharStringLength(25)]
        public string MaterialsDescription { get; set; }
        /// <summary> 厚度 mm</summary>
        public double MaterialsThickness { get; set; }
        /// <summary> 纤维方向 </summary>
        public int MaterialsGrain { get; set; }
        /// <summary> 板摞高度 </summary>
        public int MaterialsBookHeight { get; set; }
        /// <summary> 参数 </summary>
        [VarcharStringLength(25)]
        public string MaterialsParametersName { get; set; }
        /// <summary> 材料图像 </summary>
        [VarcharStringLength(25)]
        public string MaterialsPictureFileName { get; set; }
        /// <summary> 材料类型 </summary>
        public int MaterialsType { get; set; }
        /// <summary> 密度 </summary>
        public double MaterialsDensity { get; set; }
    }
}
