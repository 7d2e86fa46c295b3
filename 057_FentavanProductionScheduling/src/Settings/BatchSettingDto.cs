/*
 * Holds batch-scheduling settings as a flat set of get/set properties with no logic of their own.
 * The properties cover report template names with their export paths, material and input-file
 * codes, switches for optimization, work-order and saw-file behaviour, and connection values for a
 * silo feedback table. No string has a length or format check, so any text, including null, passes
 * through unchanged. Bools are false and OrderDateSetting is 0 until something sets them.
 */
using System;

namespace Fentavan.ProductionScheduling.Settings
{
    public class BatchSettingDto
    {
        /// <summary>
        /// Each report property here has a matching ExportPath or Printer property beside it, but
        /// that pairing comes only from the names; nothing in this class links the two values.
        /// </summary>
        public string BatchListReport { get; set; }

        public string BatchReportExportPath { get; set; }

        public string CorreMaterialCode { get; set; }

        public string OffCutMaterialRequisitionReport { get; set; }

        public string OffCutMaterialRequisitionExportPath { get; set; }

        public string BoardReport { get; set; }

        public string BoardReportExportPath { get; set; }

        public string OptimizeBatchInputFileCode { get; set; }

        public string Single { get; set; }

        public bool IsWorkOrderByPartScan { get; set; }

        public bool RestWorkOrder { get; set; }

        public string SawPictureNo { get; set; }

        public string UPINo { get; set; }

        public bool IsSolutionOptimizeCSVWithTBHead { get; set; }

        public bool IsBatchOptimizeCSVWithTBHead { get; set; }

        /// <summary>
        /// The five MatchSiloFeedBack properties belong together: table name, database name,
        /// ExampleName, user name and password, all kept as plain strings.
        /// </summary>
        public string MatchSiloFeedBackTableName { get; set; }

        public string MatchSiloFeedBackTableDatabaseName { get; set; }

        public string MatchSiloFeedBackExampleName { get; set; }

        public string MatchSiloFeedBackUserName { get; set; }

        public string MatchSiloFeedBackPassWord { get; set; }

        public string RejectProductionBatchDetails { get; set; }

        public bool IsMoreOptimizeParameter { get; set; }

        public string SaveSawPath { get; set; }

        public string ConfirmMorenOptimizeParameterResult { get; set; }

        public string Yield { get; set; }

        public bool IsDeleteFileTransferCncBarcodeFile { get; set; }

        public bool IsAllowRejectBatchWithOrderProduct { get; set; }

        public bool IsSplitSawCuttingPicture { get; set; }

        public bool IsMatchProductionLine { get; set; }

        public string SplitSawCuttingPictureSawFilePath { get; set; }

        public bool IsProductionBatchGrouping { get; set; }

        public string MaterialCalculationOptimizeResult { get; set; }

        public string OptimizeMaterialCalculationInputFileCode { get; set; }

        /// <summary>
        /// A plain int with no enum or range check, so any integer is accepted and an unset value
        /// reads as 0.
        /// </summary>
        public int OrderDateSetting { get; set; }

        public bool IsAllowUserInputSolutionNo { get; set; }

        public bool IsBatchTimeUseWorkingCalendar { get; set; }

        public string RewritePathOfSawFile { get; set; }

        public bool IsOptimizationDifferentiateFactory { get; set; }

        public bool IsReleaseBatchOnlyForOptimizeStatus { get; set; }

        public bool IsWorkOrderSet { get; set; }

        public string WorkOrderReport { get; set; }


        public string WorkOrderReportPrinter { get; set; }

        public string OrderSolutionPoolCreateSolution { get; set; }

        public string OrderSolutionPoolCreateSolutionOrderDisPlayText { get; set; }

        public string OrderSolutionPoolCreateSolutionSolutionConfigCodeDisPlayText { get; set; }

        public bool IsCheckCreateWorkOrderOpType { get; set; }
    }
}
