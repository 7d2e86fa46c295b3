/*
 * Names the report templates and label kinds a print can use, each with a DescriptionAttribute
 * whose text can be read back by reflection for display. No member sets a number, so values run in
 * declared order from TagTemplateReport at 0 to PalletLabelPrinter at 23.
 */
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan.Enums
{
    /// <summary>
    /// Adding a member anywhere but the end shifts the number of every later member, which changes
    /// the meaning of any value kept or compared as an integer.
    /// </summary>
    public enum PrinterReportType
    {
        [Description("标签模板报表")]
        TagTemplateReport,
        [Description("清单模板报表")]
        DetailedTemplateReport,
        [Description("规则清单模板报表")]
        RuleListTemplateReport,
        [Description("板件标签模板报表")]
        PlateTagTemplateReport,
        [Description("订单补打标签模板")]
        OrderSupplementaryLabel,
        [Description("订单分拣完成模板")]
        OrderSortingCompletion,
        [Description("订单板件清单模板")]
        OrderPlateList,
        [Description("订单分拣清单模板")]
        OrderSortList,
        [Description("批次补打标签模板")]
        BatchSupplementaryLabel, 
        [Description("批次分拣完成模板")]
        BatchSortingCompletion,
        [Description("批次板件清单模板")]
        BatchPlateList,
        [Description("所有标签模板报表")]
        ALLTagTemplateReport,
        [Description("所有清单模板报表")]
        ALLDetailedTemplateReport,
        [Description("纸箱机模板")]
        CartonMachineReport,
        [Description("缺件标签模板")]
        MissingPartLabelReport,
        [Description("缺件清单模板")]
        MissingPartsListReport,
        [Description("纸箱机下盖标签模板")]
        DistributionDownLableReport,
        [Description("纸箱机上盖标签模板")]
        DistributionUpLableReport,
        [Description("包装方案标签模板")]
        PackagingSchemeReport,
        // The kinds the package scan prints by (PackageScan.Scanning.cs, PackageScan.RfidAndScanMode.cs); PrinterReport prints them by
        // its default branch.
        [Description("Package label and list")]
        Both,
        /// <summary>
        /// PackagingLabel is 20, right after Both at 19.
        /// </summary>
        [Description("Packaging label")]
        PackagingLabel,
        [Description("Express delivery form of a package")]
        PackFaceexpressDeliveryForm,
        [Description("Label of a normal package")]
        NormalPackagePrinter,
        [Description("Pallet label")]
        PalletLabelPrinter
    }
}
