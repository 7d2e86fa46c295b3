/*
 * Settings object for order import, whose Display attributes decide how a generated DevExpress
 * data layout shows each property. GroupName "{Tabs}/Import" puts a property on an Import tab.
 * AutoGenerateField = false keeps a property out of the generated layout, though code can still
 * read and write it. "WCC-" gathers the last three properties into their own group. MPRPath and
 * StandardMachineName are the only required fields.
 */
using Fentavan.Utility.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    public class ImportOrderSettingSimpleViewModel
    {
        /// <summary>
        /// Only the three hidden string fields get empty-string defaults, so they are never null on
        /// a new instance. The other strings, such as RowIdField or RemedyOrderField, stay null
        /// until set.
        /// </summary>
        public ImportOrderSettingSimpleViewModel()
        {
            CabinetAssemblyField = string.Empty;
            ComponentAssemblyField = string.Empty;
            HoleBoard = string.Empty;
        }
       
        [Display(GroupName = "{Tabs}/Import")]
        public bool IsPXM { get; set; }

        /// <summary>
        /// Required with default settings fails validation for null, empty or whitespace-only
        /// values. An empty path therefore blocks saving wherever DataAnnotations validation is
        /// run.
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        [Required]
        public string MPRPath { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        [Required]
        public string StandardMachineName { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableEdge { get; set; }

        /// <summary>
        /// Hidden from the generated layout, so a user cannot change this flag through that form.
        /// Its value comes only from code or stored settings.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool EnableDwg { get; set; }

        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableHole { get; set; }
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableSlot { get; set; }
        [Display(AutoGenerateField = false)]
        public bool EnableMachineRotation { get; set; }

        /// <summary>
        /// This attribute sits above the doc comment, but it still applies to the property below
        /// it. The property is therefore hidden like its neighbors.
        /// </summary>
        [Display(AutoGenerateField = false)]
        /// <summary>
        /// 同一产品拆分多个大板唯一
        /// </summary>
        public bool EnableSameMetalBarcodeUnqiue { get; set; }

        [Display(AutoGenerateField = false)]
        public bool EnableMetalBarcodeUnqiue { get; set; }


        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableImportMetalOrder { get; set; }


        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableShowAssemblyDrawing { get; set; }

        [Display(AutoGenerateField = false)]
        public bool EnableImportMprFile { get; set; }

        /// <summary>
        /// This string is shown on the Import tab but has no Required attribute, so it may be null
        /// or empty.
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string RowIdField { get; set; }

        [Display(AutoGenerateField = false)]
        public string CabinetAssemblyField { get; set; }

        [Display(AutoGenerateField = false)]
        public string ComponentAssemblyField { get; set; }

        [Display(AutoGenerateField = false)]
        public string HoleBoard { get; set; }


        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableManualAudit{ get; set; }

        /// <summary>
        /// 创建并保留PXM
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool KeepPXM { get; set; }

        /// <summary>
        /// 历史订单比较
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool CompareHistory { get; set; }

        /// <summary>
        /// Hidden like the other generation and package flags, so it can be changed only outside
        /// the generated layout.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool EnableGenerateNC { get; set; }

        /// <summary>
        /// 按scplustaer参数创建M7文件
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableScplusstaerPara { get; set; }


        /// <summary>
        /// 抓取配料单映射字段(如配料单唯一编码)
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string RemedyOrderField { get; set; }

        /// <summary>
        /// 是否按goodcode汇总工序
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableSumMetalByPart { get; set; }


        /// <summary>
        /// 抓取配料单头表映射字段(如配料单唯一编码)
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public string RemedyOrderHeaderField { get; set; }

        /// <summary>
        /// 合并订单的工序
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableSumMetalByOrder { get; set; }

        /// <summary>
        /// 过滤掉没有kernelname的数据
        /// </summary>
        [Display(GroupName = "{Tabs}/Import")]
        public bool EnableFilterEmptyKernelName { get; set; }

        /// <summary>
        /// 订单导入和拆分时生成报价单
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool EnableGenerateQuotation { get; set; }

        /// <summary>
        /// This flag and the three that follow, all about packages, carry AutoGenerateField =
        /// false. None of the four appears in the generated layout.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool EnablePackageOptimization { get; set; }


        [Display(AutoGenerateField = false)]
        public bool EnableLongTimePackageOptimization { get; set; }



        [Display(AutoGenerateField = false)]
        public bool EnableAllGeneratePackage { get; set; }

        [Display(AutoGenerateField = false)]
        public bool GenerateOptimizeToManualPackage{get;set;}


        /// <summary>
        /// 拆单系统 不登录前判断是否注册
        /// </summary>
        [Display(GroupName = "WCC-")]
        public bool DisableRegisterCheck { get; set; }

        /// <summary>
        /// .ini校验设备的ini路径
        /// </summary>
        [Display(GroupName = "WCC-")]
        public string IMOSIniFilePath { get; set; }

        /// <summary>
        /// .ini校验设备的cmsini路径
        /// </summary>
        [Display(GroupName = "WCC-")]
        public string CMSIniFilePath { get; set; }
    }
}
