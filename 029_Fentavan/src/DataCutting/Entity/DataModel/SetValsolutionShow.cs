/*
 * Mirrors SetValsolution's ID, applied state, machine ID, four option strings and knife and
 * drill-bit lists, without the device settings. Every property here is a plain get/set over its
 * private field. Unlike in SetValsolution, the option setters store whatever string arrives, so a
 * value outside the UiResources set stays unchanged here. The same value written into
 * SetValsolution's option properties is mapped there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// tSetValues
    /// </summary>
    [Serializable]
    public class SetValsolutionShow
    {
        #region 属性
        private string _SetValuesId;
        /// <summary>
        /// 配置方案号
        /// </summary>
        [DisplayName("配置方案号")]
        public string SetValuesId { get => _SetValuesId; set => _SetValuesId = value; }
        private bool _isApplied;
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        public bool isApplied { get => _isApplied; set => _isApplied = value; }
        private string _machineId;
        /// <summary>
        /// 机器号类型
        /// </summary>
        [DisplayName("机台号")]
        public string machineId { get => _machineId; set => _machineId = value; }
        /// <summary>
        /// No mapping: null, empty or any other text is kept as given, so code reading these four
        /// properties must handle values other than UiResources.Ysh, Wsh and Wu.
        /// </summary>
        private string _isNeedMPR;
        /// <summary>
        /// 是否生成MPR
        /// </summary>
        [DisplayName("是否生成MPR")]
        public string isNeedMPR { get => _isNeedMPR; set => _isNeedMPR = value; }
        private string _isNeedContraryCnc;
        /// <summary>
        /// 是否生成反面cnc
        /// </summary>
        [DisplayName("是否生成反面程序")]
        public string isNeedContraryCnc { get => _isNeedContraryCnc; set => _isNeedContraryCnc = value; }
        private string _isNeedVerticalDrill;
        /// <summary>
        /// 是否生成竖钻
        /// </summary>
        [DisplayName("是否打孔")]
        public string isNeedVerticalDrill { get => _isNeedVerticalDrill; set => _isNeedVerticalDrill = value; }
        private string _isNeedGroove;
        /// <summary>
        /// 是否生成开槽
        /// </summary>
        [DisplayName("是否开槽")]
        public string isNeedGroove { get => _isNeedGroove; set => _isNeedGroove = value; }
        /// <summary>
        /// Lists are held by reference; assigning the same list to a SetValsolution and to this
        /// object makes both see later edits to it.
        /// </summary>
        private List<KnifeInfo> _knifeInfoList;
        /// <summary>
        /// 配刀参数列表
        /// </summary>
        [DisplayName("配刀参数列表")]
        public List<KnifeInfo> knifeInfoList { get => _knifeInfoList; set => _knifeInfoList = value; }
        private List<BitKnife> _BitKnifeList;
        /// <summary>
        /// 钻头参数列表
        /// </summary>
        [DisplayName("钻头参数列表")]
        public List<BitKnife> BitKnifeList { get => _BitKnifeList; set => _BitKnifeList = value; }
        #endregion
    }
}
