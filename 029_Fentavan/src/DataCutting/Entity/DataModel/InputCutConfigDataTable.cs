/*
 * Holds one row of a cut-input configuration: an ID, a name and two flags, each a property over
 * its own private field. The DisplayName attributes give the labels that binding-aware UI, such as
 * a grid bound to these objects, shows for each column.
 */
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 数据库datatable名称映射
    /// </summary>
    public class InputCutConfigDataTable
    {
        private string _ID;
        /// <summary>
        /// 配置ID号
        /// </summary>
        [DisplayName("配置ID号")]
        public string ID { get => _ID; set => _ID = value; }

        private string _ConfigName;
        /// <summary>
        /// 配置名称
        /// </summary>
        [DisplayName("配置名称")]
        public string ConfigName { get => _ConfigName; set => _ConfigName = value; }

        private bool _IsInputDrage;
        /// <summary>
        /// 是否已旋转--按Y翻转
        /// </summary>
        [DisplayName("是否已旋转")]
        public bool IsInputDrage { get => _IsInputDrage; set => _IsInputDrage = value; }

        private bool _isApply;
        /// <summary>
        /// 是否应用
        /// </summary>
        [DisplayName("是否应用")]
        public bool isApply { get => _isApply; set => _isApply = value; }
    }
}
