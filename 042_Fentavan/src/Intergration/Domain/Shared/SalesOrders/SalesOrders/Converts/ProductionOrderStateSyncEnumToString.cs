/*
 * Maps a production order state flag to a string for callers that need text; every listed member's
 * text is its name without the leading Is. The single static method is pure and keeps no state, so
 * it can be called from anywhere.
 */
using Fentavan.SalesOrder.SalesOrderFiles;

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders.Converts
{
    /// <summary>
    /// 将枚举转枚举值静态类
    /// </summary>
    public static class ProductionOrderStateSyncEnumToString
    {
        /// <summary>
        /// 将枚举转枚举值方法
        /// </summary>
        /// <param name="activityType"></param>
        /// <returns></returns>
        public static string GetEnumToValue(ProductionOrderStateSyncEnum activityType)
        {
            // The mapping is written out case by case rather than derived from the member name, so
            // a newly added enum member gets no text until a case is added here; for example
            // IsPackaging yields Packaging.
            switch (activityType)
            {
                // Import and admit appear only in Complete form, while the later stages each have
                // an in-progress value and a Complete value.
                case ProductionOrderStateSyncEnum.IsImportComplete:
                    return "ImportComplete";
                case ProductionOrderStateSyncEnum.IsAdmitComplete:
                    return "AdmitComplete";
                case ProductionOrderStateSyncEnum.IsBatchOrdering:
                    return "BatchOrdering";
                case ProductionOrderStateSyncEnum.IsBatchOrderComplete:
                    return "BatchOrderComplete";
                case ProductionOrderStateSyncEnum.IsPackaging:
                    return "Packaging";
                case ProductionOrderStateSyncEnum.IsPackageComplete:
                    return "PackageComplete";
                case ProductionOrderStateSyncEnum.IsInStoraging:
                    return "InStoraging";
                case ProductionOrderStateSyncEnum.IsInStorageComplete:
                    return "InStorageComplete";
                case ProductionOrderStateSyncEnum.IsOutStoraging:
                    return "OutStoraging";
                case ProductionOrderStateSyncEnum.IsOutStorageComplete:
                    return "OutStorageComplete";
                case ProductionOrderStateSyncEnum.IsWorkOrdering:
                    return "WorkOrdering";
                case ProductionOrderStateSyncEnum.IsWorkOrderComplete:
                    return "WorkOrderComplete";
                case ProductionOrderStateSyncEnum.IsSolutioning:
                    return "Solutioning";
                case ProductionOrderStateSyncEnum.IsSolutionComplete:
                    return "SolutionComplete";
                // Strings copy the member spelling exactly, so callers comparing against these
                // values must use the same forms.
                case ProductionOrderStateSyncEnum.IsDeliverying:
                    return "Deliverying";
                case ProductionOrderStateSyncEnum.IsDeliveryComplete:
                    return "DeliveryComplete";
                case ProductionOrderStateSyncEnum.IsReceipting:
                    return "Receipting";
                case ProductionOrderStateSyncEnum.IsReceiptComplete:
                    return "ReceiptComplete";
                case ProductionOrderStateSyncEnum.IsInstallationing:
                    return "Installationing";
                case ProductionOrderStateSyncEnum.IsInstallationComplete:
                    return "InstallationComplete";
                case ProductionOrderStateSyncEnum.IsInstallationAccepting:
                    return "InstallationAccepting";
                case ProductionOrderStateSyncEnum.IsInstallationAcceptComplete:
                    return "InstallationAcceptComplete";
                case ProductionOrderStateSyncEnum.IsFinallyInstallAccepting:
                    return "FinallyInstallAccepting";
                case ProductionOrderStateSyncEnum.IsFinallyInstallAcceptComplete:
                    return "FinallyInstallAcceptComplete";
                // Any value without a case, including numeric values outside the enum, returns an
                // empty string instead of throwing, so callers must check for empty rather than
                // catch an exception.
                default:
                    return string.Empty;
            }
        }
    }
}
