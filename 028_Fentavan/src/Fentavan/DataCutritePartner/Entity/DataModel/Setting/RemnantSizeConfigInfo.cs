/*
 * Holds float size limits, two step values and a list of RemnanSizeInfo entries. The constructor
 * runs the shared default-value initializer, but no property carries [DefaultValue], so every
 * number starts at 0 and the list at null until assigned.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Entity.RemnanSize;
namespace Fentavan.DataCutritePartner.Entity.DataModel.Setting
{
    public class RemnantSizeConfigInfo
    {
        public int ID { get; set; }
        public float RegularWidth { get; set; }
        public float RegularHeight { get; set; }
        public float RegularArea { get; set; }
        public float RegularMinWidth { get; set; }
        public float RegularMinHeight { get; set; }
        public float RegularMinArea { get; set; }
        /// <summary>
        /// X步值
        /// </summary>
        public float XStepValue { get; set; }
        /// <summary>
        /// Y步值
        /// </summary>
        public float YStepValue { get; set; }
        public List<RemnanSizeInfo> RemnanSizeMatInfos { get; set; }
        public RemnantSizeConfigInfo()
        {
            this.InitializeModelDefaultValue();
        }
    }
}
