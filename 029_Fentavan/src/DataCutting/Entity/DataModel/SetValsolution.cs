/*
 * Carries one machine configuration scheme: its ID, applied state, machine ID, four generation
 * options, knife and drill-bit lists and device settings. Each of the four option properties
 * passes an assignment through the same chain of comparisons against UiResources strings. Whatever
 * a caller or binder writes, the stored value ends up as UiResources.Ysh, UiResources.Wsh or
 * UiResources.Wu. The class is marked Serializable, so field-based serializers capture the private
 * backing fields, including the referenced lists and device settings object.
 */
using Department;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// tSetValues
    /// </summary>
    [Serializable]
    public class SetValsolution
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
        /// Null until the setter first runs, so reading isNeedMPR on a fresh instance returns null,
        /// not UiResources.Wu.
        /// </summary>
        private string _isNeedMPR;
        /// <summary>
        /// 是否生成MPR
        /// </summary>
        [DisplayName("是否生成MPR")]
        public string isNeedMPR
        {
            get
            {
                return _isNeedMPR;
            }
            set
            {
                // String == compares by value, ordinal and case-sensitive: a value matching
                // UiResources.Ysh exactly is kept, while null, an empty string or one differing
                // only in case or spacing falls through to UiResources.Wu.
                if (value == UiResources.Ysh)
                {
                    _isNeedMPR = UiResources.Ysh;
                }
                else if (value == UiResources.Wsh)
                {
                    _isNeedMPR = UiResources.Wsh;
                }
                else
                {
                    // Unrecognised input, for example free text typed into a bound cell, is
                    // replaced rather than rejected, so no exception reaches the caller.
                    _isNeedMPR = UiResources.Wu;
                }
            }
        }
        /// <summary>
        /// Same three-way mapping as isNeedMPR; keep all four setters in step if the accepted
        /// values change.
        /// </summary>
        private string _isNeedContraryCnc;
        /// <summary>
        /// 是否生成反面cnc
        /// </summary>
        [DisplayName("是否生成反面程序")]
        public string isNeedContraryCnc
        {
            get
            {
                return _isNeedContraryCnc;
            }
            set
            {
                if (value == UiResources.Ysh)
                {
                    _isNeedContraryCnc = UiResources.Ysh;
                }
                else if (value == UiResources.Wsh)
                {
                    _isNeedContraryCnc = UiResources.Wsh;
                }
                else
                {
                    _isNeedContraryCnc = UiResources.Wu;
                }
            }
        }
        private string _isNeedVerticalDrill;
        /// <summary>
        /// 是否生成竖钻
        /// </summary>
        [DisplayName("是否打孔")]
        public string isNeedVerticalDrill
        {
            get
            {
                return _isNeedVerticalDrill;
            }
            set
            {
                if (value == UiResources.Ysh)
                {
                    _isNeedVerticalDrill = UiResources.Ysh;
                }
                else if (value == UiResources.Wsh)
                {
                    _isNeedVerticalDrill = UiResources.Wsh;
                }
                else
                {
                    _isNeedVerticalDrill = UiResources.Wu;
                }
            }
        }
        private string _isNeedGroove;
        /// <summary>
        /// 是否生成开槽
        /// </summary>
        [DisplayName("是否开槽")]
        public string isNeedGroove
        {
            get
            {
                return _isNeedGroove;
            }
            set
            {
                if (value == UiResources.Ysh)
                {
                    _isNeedGroove = UiResources.Ysh;
                }
                else if (value == UiResources.Wsh)
                {
                    _isNeedGroove = UiResources.Wsh;
                }
                else
                {
                    _isNeedGroove = UiResources.Wu;
                }
            }
        }


        /// <summary>
        /// The list is stored by reference and stays null until assigned, so callers share it with
        /// this object and must null-check it.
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
        /// <summary>
        /// Only this class carries device settings; SetValsolutionShow has the same other
        /// properties but no DeviceConfig.
        /// </summary>
        private DeviceConfigInfo _DeviceConfig;
        /// <summary>
        /// 机器设置参数
        /// </summary>
        [DisplayName("机器设置参数")]
        public DeviceConfigInfo DeviceConfig { get => _DeviceConfig; set => _DeviceConfig = value; }
        #endregion
    }
}
