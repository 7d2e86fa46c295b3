/*
 * Plain data types for a machine's cutting configuration. SetValsolution is the full per-machine
 * scheme: it holds four yes/no switches as strings, which its setters coerce to
 * CommonDefineName.Yes or No. It also holds its knife list, drill-bit list and device settings.
 * SetValsolutionShow repeats most of those members as plain auto-properties, so values assigned to
 * it are stored as given, without coercion, and it has no device settings. The remaining types are
 * small holders for ini settings, input-configuration rows and machine head counts. The
 * DisplayName attributes supply the Chinese captions that component-model consumers such as grids
 * read in place of property names.
 */
using Fentavan.DataCutritePartner.Business.DataBusiness.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 配置方案表
    /// </summary>
    [Serializable]
    public class SetValsolution
    {
        /// <summary>
        /// Backing stores for the four switch properties below. Each starts null and, after its
        /// setter has run once, holds only CommonDefineName.Yes or CommonDefineName.No.
        /// </summary>
        private string isNeedMPRValue;
        private string isNeedContraryCncValue;
        private string isNeedVerticalDrillValue;
        private string isNeedGrooveValue;

        /// <summary>
        /// 配置方案号
        /// </summary>
        [DisplayName("配置方案号")]
        public string SetValuesId { get; set; }

        /// <summary>
        /// 是否应用(即是否开始优化)
        /// </summary>
        [DisplayName("状态")]
        public bool isApplied { get; set; }

        /// <summary>
        /// 机台编号(唯一)
        /// </summary>
        [DisplayName("机台号")]
        public string machineId { get; set; }

        /// <summary>
        /// 是否输出MPR文件
        /// </summary>
        [DisplayName("是否生成MPR")]
        public string isNeedMPR
        {
            // Returns the stored value unchanged, so a scheme whose isNeedMPR was never assigned
            // reads back null rather than Yes.
            get
            {
                return isNeedMPRValue;
            }
            set
            {
                // Only an exact match with CommonDefineName.No turns output off. Every other input
                // becomes Yes, including null, empty text or an unrecognised word. For example,
                // assigning "maybe" stores CommonDefineName.Yes. The middle Yes branch therefore
                // gives the same result as the fallback.
                if (value == CommonDefineName.No)
                {
                    isNeedMPRValue = CommonDefineName.No;
                }
                else if (value == CommonDefineName.Yes)
                {
                    isNeedMPRValue = CommonDefineName.Yes;
                }
                else
                {
                    // Default-on fallback: unknown or missing input enables MPR output rather than
                    // being rejected or left unset.
                    isNeedMPRValue = CommonDefineName.Yes;
                }
            }
        }

        /// <summary>
        /// 是否需要输出反面程序
        /// </summary>
        [DisplayName("是否生成反面程序")]
        public string isNeedContraryCnc
        {
            get
            {
                // Like the other switches, this reads null until the setter has been called at
                // least once.
                return isNeedContraryCncValue;
            }
            set
            {
                // Same coercion as isNeedMPR, with the Yes test placed first. Only an exact No
                // disables reverse-side output, and anything else, null included, is stored as
                // Yes.
                if (value == CommonDefineName.Yes)
                {
                    isNeedContraryCncValue = CommonDefineName.Yes;
                }
                else if (value == CommonDefineName.No)
                {
                    isNeedContraryCncValue = CommonDefineName.No;
                }
                else
                {
                    isNeedContraryCncValue = CommonDefineName.Yes;
                }
            }
        }
        /// <summary>
        /// 是否进行钻孔优化
        /// </summary>
        [DisplayName("是否打孔")]
        public string isNeedVerticalDrill
        {
            get
            {
                return isNeedVerticalDrillValue;
            }
            set
            {
                // Drilling follows the same rule. An exact No turns it off, and any other value,
                // including null, switches it on.
                if (value == CommonDefineName.Yes)
                {
                    isNeedVerticalDrillValue = CommonDefineName.Yes;
                }
                else if (value == CommonDefineName.No)
                {
                    isNeedVerticalDrillValue = CommonDefineName.No;
                }
                else
                {
                    // Fallback to Yes, so a scheme loaded with a missing or mistyped drilling flag
                    // still drills.
                    isNeedVerticalDrillValue = CommonDefineName.Yes;
                }
            }
        }
        /// <summary>
        /// 是否进行开槽优化
        /// </summary>
        [DisplayName("是否开槽")]
        public string isNeedGroove
        {
            get
            {
                return isNeedGrooveValue;
            }
            set
            {
                // Grooving uses the same coercion. Only an exact No disables it, and every other
                // input is stored as Yes.
                if (value == CommonDefineName.Yes)
                {
                    isNeedGrooveValue = CommonDefineName.Yes;
                }
                else if (value == CommonDefineName.No)
                {
                    isNeedGrooveValue = CommonDefineName.No;
                }
                else
                {
                    isNeedGrooveValue = CommonDefineName.Yes;
                }
            }
        }
        /// <summary>
        /// 配刀表
        /// </summary>
        [DisplayName("配刀参数列表")]
        public List<KnifeInfo> knifeInfoList { get; set; }
        /// <summary>
        /// 钻头表
        /// </summary>
        [DisplayName("钻头参数列表")]
        public List<BitKnife> BitKnifeList { get; set; }
        /// <summary>
        /// 方案设置
        /// </summary>
        [DisplayName("机器设置参数")]
        public DeviceConfigInfo DeviceConfig { get; set; }
    }
    /// <summary>
    /// 配置方案显示
    /// </summary>
    [Serializable]
    public class SetValsolutionShow
    {
        /// <summary>
        /// 配置方案号
        /// </summary>
        [DisplayName("配置方案号")]
        public string SetValuesId { get; set; }

        /// <summary>
        /// 是否应用(即是否开始优化)
        /// </summary>
        [DisplayName("状态")]
        public bool isApplied { get; set; }

        /// <summary>
        /// 机台编号(唯一)
        /// </summary>
        [DisplayName("机台号")]
        public string machineId { get; set; }

        /// <summary>
        /// 是否输出MPR文件
        /// </summary>
        [DisplayName("是否生成MPR")]
        public string isNeedMPR { get; set; }
        /// <summary>
        /// 是否需要输出反面程序
        /// </summary>
        [DisplayName("是否生成反面程序")]
        public string isNeedContraryCnc { get; set; }
        /// <summary>
        /// 是否进行钻孔优化
        /// </summary>
        [DisplayName("是否打孔")]
        public string isNeedVerticalDrill { get; set; }
        /// <summary>
        /// 是否进行开槽优化
        /// </summary>
        [DisplayName("是否开槽")]
        public string isNeedGroove { get; set; }
        /// <summary>
        /// 配刀表
        /// </summary>
        [DisplayName("配刀参数列表")]
        public List<KnifeInfo> knifeInfoList { get; set; }
        /// <summary>
        /// 钻头表
        /// </summary>
        [DisplayName("钻头参数列表")]
        public List<BitKnife> BitKnifeList { get; set; }
    }


    /// <summary>
    /// Settings holder with no defaults or validation. SystemTheme starts null and
    /// InterContourErrValue starts at 0 until assigned.
    /// </summary>
    public class IniConfigInfo
    {
        /// <summary>
        /// 软件主题
        /// </summary>
        public string SystemTheme { get; set; }
        /// <summary>
        /// 环轮廓次序算法
        /// </summary>
        public double InterContourErrValue { get; set; }

    }
    /// <summary>
    /// 输入配置数据表
    /// </summary>
    public class InputCutConfigDataTable
    {
        /// <summary>
        /// 配置方案ID（主键，唯一达到唯一性）
        /// </summary>
        [DisplayName("配置ID号")]
        public string ID { get; set; }
        /// <summary>
        /// 配置名称
        /// </summary>
        [DisplayName("配置名称")]
        public string ConfigName { get; set; }
        /// <summary>
        /// 是否旋转
        /// </summary>
        [DisplayName("是否已旋转")]
        public bool IsInputDrage { get; set; }
        /// <summary>
        /// 是否应用
        /// </summary>
        [DisplayName("是否应用")]
        public bool isApply { get; set; }
    }
    /// <summary>
    /// 机台参数
    /// </summary>
    public class MatchineParts
    {
        /// <summary>
        /// Nested type, referenced from outside as MatchineParts.MBladeKinds. The head counts are
        /// kept as strings, so nothing here ensures they are numeric or non-negative.
        /// </summary>
        public class MBladeKinds
        {
            /// <summary>
            /// 切割刀头数
            /// </summary>
            public string CuttingKnife { get; set; }
            /// <summary>
            /// 开槽刀头数
            /// </summary>
            public string GrooveKnife { get; set; }
            /// <summary>
            /// 打孔刀头数
            /// </summary>
            public string HoleKnife { get; set; }
        }
        /// <summary>
        /// Nested type, referenced as MatchineParts.MBitKinds. Its single drill-bit count is also
        /// free-form text with no range check.
        /// </summary>
        public class MBitKinds
        {
            /// <summary>
            /// 钻刀头数
            /// </summary>
            public string DrillBit { get; set; }
        }
    }
}
