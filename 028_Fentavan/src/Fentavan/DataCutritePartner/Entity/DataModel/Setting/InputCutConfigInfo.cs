/*
 * A configuration record whose constructor runs the shared default-value initializer; no property
 * here carries [DefaultValue], so a new instance keeps type defaults: strings null, flags false,
 * both lists null.
 */
using System.ComponentModel;
namespace Fentavan.DataCutritePartner.Entity.DataModel.Setting
{
    public class InputCutConfigInfo
    {
        [DisplayName("配置ID号")]
        public string ID { get; set; }
        [DisplayName("配置名称")]
        public string ConfigName { get; set; }
        [DisplayName("是否已旋转")]
        public bool IsInputDrage { get; set; }
        [DisplayName("是否应用")]
        public bool isApply { get; set; }
        public BindingList<gcDict> ConfigInfoDic { get; set; }
        public BindingList<gcDict> csvTableColumns { get; set; }
        public InputCutConfigInfo()
        {
            this.InitializeModelDefaultValue();
        }
    }
}
