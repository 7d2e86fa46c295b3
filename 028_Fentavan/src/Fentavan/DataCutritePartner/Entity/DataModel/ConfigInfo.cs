using Fentavan.DataCutritePartner.Entity.DataModel.Setting;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 配置文件
    /// </summary>
    [Serializable]
    public class ConfigInfo
    {
        #region 基础参数配置

        /// <summary>
        /// ini 固定配置参数
        /// </summary>
        public IniConfigInfo iniConfigInfo { get; set; }

        /// <summary>
        /// 控制配置参数
        /// </summary>
        public BasicConfigInfo BasicConfig { get; set; }

        /// <summary>
        /// 设备参数配置
        /// </summary>
        public DeviceConfigInfo DeviceConfig { get; set; }


        /// <summary>
        /// 板件参数配置
        /// </summary>
        public BoardMatelConfigInfo MaterBoardConfig { get; set; }

        /// <summary>
        /// 剩余板材尺寸
        /// </summary>
        public RemnantSizeConfigInfo RemnantSizeConfig { get; set; }

        /// <summary>
        /// 输入/输出切割参数配置
        /// </summary>
        public BindingList<InputCutConfigInfo> InputConfig { get; set; }


        /// <summary>
        /// 切割参数
        /// </summary>

        public List<SetValsolution> ValSolutionList { get; set; }

        /// <summary>
        /// 左置开料支持板材信息
        /// </summary>
        public string DeviceSupport { get; set; }
        #endregion
    }
}
