namespace Fentavan.GraphicDisplay.Core.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fentavan.GraphicDisplay.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static byte[] Actions {
            get {
                object obj = ResourceManager.GetObject("Actions", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Add {
            get {
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddCatalog {
            get {
                object obj = ResourceManager.GetObject("AddCatalog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddChild {
            get {
                object obj = ResourceManager.GetObject("AddChild", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddFactoryUser {
            get {
                object obj = ResourceManager.GetObject("AddFactoryUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddFileTransferQueue {
            get {
                object obj = ResourceManager.GetObject("AddFileTransferQueue", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddMember {
            get {
                object obj = ResourceManager.GetObject("AddMember", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddNew {
            get {
                object obj = ResourceManager.GetObject("AddNew", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddProduct {
            get {
                object obj = ResourceManager.GetObject("AddProduct", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddRole {
            get {
                object obj = ResourceManager.GetObject("AddRole", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddRootUnit {
            get {
                object obj = ResourceManager.GetObject("AddRootUnit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddRow {
            get {
                object obj = ResourceManager.GetObject("AddRow", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AddSubUnit {
            get {
                object obj = ResourceManager.GetObject("AddSubUnit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AdjustmentFactory {
            get {
                object obj = ResourceManager.GetObject("AdjustmentFactory", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AdjustmentSolution {
            get {
                object obj = ResourceManager.GetObject("AdjustmentSolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AfterFactoryOrderGenerate {
            get {
                object obj = ResourceManager.GetObject("AfterFactoryOrderGenerate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AfterOrderGenerate {
            get {
                object obj = ResourceManager.GetObject("AfterOrderGenerate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Allocation {
            get {
                object obj = ResourceManager.GetObject("Allocation", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] AllotStoreHouse {
            get {
                object obj = ResourceManager.GetObject("AllotStoreHouse", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Append {
            get {
                object obj = ResourceManager.GetObject("Append", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Apply {
            get {
                object obj = ResourceManager.GetObject("Apply", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Approval {
            get {
                object obj = ResourceManager.GetObject("Approval", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] APS算法多参数设置 {
            get {
                object obj = ResourceManager.GetObject("APS算法多参数设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Arrival {
            get {
                object obj = ResourceManager.GetObject("Arrival", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Assembly {
            get {
                object obj = ResourceManager.GetObject("Assembly", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Assign {
            get {
                object obj = ResourceManager.GetObject("Assign", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Audit {
            get {
                object obj = ResourceManager.GetObject("Audit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Backup {
            get {
                object obj = ResourceManager.GetObject("Backup", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BatchBingUser {
            get {
                object obj = ResourceManager.GetObject("BatchBingUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BatchOptimize {
            get {
                object obj = ResourceManager.GetObject("BatchOptimize", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BatchRelease {
            get {
                object obj = ResourceManager.GetObject("BatchRelease", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BingUser {
            get {
                object obj = ResourceManager.GetObject("BingUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BLN拆单分配 {
            get {
                object obj = ResourceManager.GetObject("BLN拆单分配", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Bom批量发布 {
            get {
                object obj = ResourceManager.GetObject("Bom批量发布", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BOM拆单整合 {
            get {
                object obj = ResourceManager.GetObject("BOM拆单整合", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] BOM拆单设置 {
            get {
                object obj = ResourceManager.GetObject("BOM拆单设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CamPost导入队列 {
            get {
                object obj = ResourceManager.GetObject("CamPost导入队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Cancel {
            get {
                object obj = ResourceManager.GetObject("Cancel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CancelUrgent {
            get {
                object obj = ResourceManager.GetObject("CancelUrgent", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ChangePassword {
            get {
                object obj = ResourceManager.GetObject("ChangePassword", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ChangePermissions {
            get {
                object obj = ResourceManager.GetObject("ChangePermissions", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ChangeSecondDeliveryDate {
            get {
                object obj = ResourceManager.GetObject("ChangeSecondDeliveryDate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ChangeToRemedyOrder {
            get {
                object obj = ResourceManager.GetObject("ChangeToRemedyOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Check {
            get {
                object obj = ResourceManager.GetObject("Check", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CheckSettings {
            get {
                object obj = ResourceManager.GetObject("CheckSettings", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CleanUp {
            get {
                object obj = ResourceManager.GetObject("CleanUp", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Clear {
            get {
                object obj = ResourceManager.GetObject("Clear", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ClearAllBoards {
            get {
                object obj = ResourceManager.GetObject("ClearAllBoards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ClearCncbarcode1 {
            get {
                object obj = ResourceManager.GetObject("ClearCncbarcode1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ClearCncbarcode2 {
            get {
                object obj = ResourceManager.GetObject("ClearCncbarcode2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ClearMaterialCalculationQueue {
            get {
                object obj = ResourceManager.GetObject("ClearMaterialCalculationQueue", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Close {
            get {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CloseCase {
            get {
                object obj = ResourceManager.GetObject("CloseCase", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Closed {
            get {
                object obj = ResourceManager.GetObject("Closed", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ClosePurchaseOrderDetail {
            get {
                object obj = ResourceManager.GetObject("ClosePurchaseOrderDetail", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CombineOptimize {
            get {
                object obj = ResourceManager.GetObject("CombineOptimize", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Commit {
            get {
                object obj = ResourceManager.GetObject("Commit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CommitEdit {
            get {
                object obj = ResourceManager.GetObject("CommitEdit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CompositeMaterials {
            get {
                object obj = ResourceManager.GetObject("CompositeMaterials", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Confirm {
            get {
                object obj = ResourceManager.GetObject("Confirm", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ConfirmBatch {
            get {
                object obj = ResourceManager.GetObject("ConfirmBatch", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ConfirmInWarehouse {
            get {
                object obj = ResourceManager.GetObject("ConfirmInWarehouse", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ConfirmOutWarehouse {
            get {
                object obj = ResourceManager.GetObject("ConfirmOutWarehouse", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CopyPage {
            get {
                object obj = ResourceManager.GetObject("CopyPage", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Create {
            get {
                object obj = ResourceManager.GetObject("Create", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateBatchOrder {
            get {
                object obj = ResourceManager.GetObject("CreateBatchOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateChild {
            get {
                object obj = ResourceManager.GetObject("CreateChild", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateChildMenu {
            get {
                object obj = ResourceManager.GetObject("CreateChildMenu", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateIXWorkstation {
            get {
                object obj = ResourceManager.GetObject("CreateIXWorkstation", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateProductionOrders {
            get {
                object obj = ResourceManager.GetObject("CreateProductionOrders", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateProductionSampleOrder {
            get {
                object obj = ResourceManager.GetObject("CreateProductionSampleOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateProductionSolution {
            get {
                object obj = ResourceManager.GetObject("CreateProductionSolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateProject {
            get {
                object obj = ResourceManager.GetObject("CreateProject", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateRule {
            get {
                object obj = ResourceManager.GetObject("CreateRule", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CreateStandardData {
            get {
                object obj = ResourceManager.GetObject("CreateStandardData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CRM报价方案 {
            get {
                object obj = ResourceManager.GetObject("CRM报价方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSVOptimizationSetting {
            get {
                object obj = ResourceManager.GetObject("CSVOptimizationSetting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV优化 {
            get {
                object obj = ResourceManager.GetObject("CSV优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV优化日志 {
            get {
                object obj = ResourceManager.GetObject("CSV优化日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV优化队列 {
            get {
                object obj = ResourceManager.GetObject("CSV优化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV分发 {
            get {
                object obj = ResourceManager.GetObject("CSV分发", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV多任务优化 {
            get {
                object obj = ResourceManager.GetObject("CSV多任务优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV多任务优化历史 {
            get {
                object obj = ResourceManager.GetObject("CSV多任务优化历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CSV导入模板 {
            get {
                object obj = ResourceManager.GetObject("CSV导入模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CustomizeCoefficient {
            get {
                object obj = ResourceManager.GetObject("CustomizeCoefficient", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CustomizeCompanyCoefficient {
            get {
                object obj = ResourceManager.GetObject("CustomizeCompanyCoefficient", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CustomizeLayout {
            get {
                object obj = ResourceManager.GetObject("CustomizeLayout", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] CustomizeSearch {
            get {
                object obj = ResourceManager.GetObject("CustomizeSearch", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] C板长条优化数据表设置 {
            get {
                object obj = ResourceManager.GetObject("C板长条优化数据表设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] C板长条优化日志 {
            get {
                object obj = ResourceManager.GetObject("C板长条优化日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] C板长条优化设置 {
            get {
                object obj = ResourceManager.GetObject("C板长条优化设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] C板长条优化队列 {
            get {
                object obj = ResourceManager.GetObject("C板长条优化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DatabaseSetting {
            get {
                object obj = ResourceManager.GetObject("DatabaseSetting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DataLog {
            get {
                object obj = ResourceManager.GetObject("DataLog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DataSynchronization {
            get {
                object obj = ResourceManager.GetObject("DataSynchronization", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DataTransmission {
            get {
                object obj = ResourceManager.GetObject("DataTransmission", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DelCol {
            get {
                object obj = ResourceManager.GetObject("DelCol", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Delete {
            get {
                object obj = ResourceManager.GetObject("Delete", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeleteChild {
            get {
                object obj = ResourceManager.GetObject("DeleteChild", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeleteDetail {
            get {
                object obj = ResourceManager.GetObject("DeleteDetail", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeleteFactoryUser {
            get {
                object obj = ResourceManager.GetObject("DeleteFactoryUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeleteProduct {
            get {
                object obj = ResourceManager.GetObject("DeleteProduct", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeleteRule {
            get {
                object obj = ResourceManager.GetObject("DeleteRule", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DeliveryQuery {
            get {
                object obj = ResourceManager.GetObject("DeliveryQuery", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DelPage {
            get {
                object obj = ResourceManager.GetObject("DelPage", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Design {
            get {
                object obj = ResourceManager.GetObject("Design", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Dispatch {
            get {
                object obj = ResourceManager.GetObject("Dispatch", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DispatchShipment {
            get {
                object obj = ResourceManager.GetObject("DispatchShipment", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DisplayIxCheckResult {
            get {
                object obj = ResourceManager.GetObject("DisplayIxCheckResult", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DisplayJsonCheckResult {
            get {
                object obj = ResourceManager.GetObject("DisplayJsonCheckResult", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DisplayModel {
            get {
                object obj = ResourceManager.GetObject("DisplayModel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DisplayMpr {
            get {
                object obj = ResourceManager.GetObject("DisplayMpr", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DistributeSawFile {
            get {
                object obj = ResourceManager.GetObject("DistributeSawFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DistributionSolution {
            get {
                object obj = ResourceManager.GetObject("DistributionSolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Download {
            get {
                object obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DownloadFile {
            get {
                object obj = ResourceManager.GetObject("DownloadFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] DownloadUpdatezip {
            get {
                object obj = ResourceManager.GetObject("DownloadUpdatezip", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Dwg {
            get {
                object obj = ResourceManager.GetObject("Dwg", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EditChild {
            get {
                object obj = ResourceManager.GetObject("EditChild", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EditDetail {
            get {
                object obj = ResourceManager.GetObject("EditDetail", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EditProduct {
            get {
                object obj = ResourceManager.GetObject("EditProduct", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EditProductionBatchPart {
            get {
                object obj = ResourceManager.GetObject("EditProductionBatchPart", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EditResponsibility {
            get {
                object obj = ResourceManager.GetObject("EditResponsibility", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Examine {
            get {
                object obj = ResourceManager.GetObject("Examine", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExcelExport {
            get {
                object obj = ResourceManager.GetObject("ExcelExport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExcelImport {
            get {
                object obj = ResourceManager.GetObject("ExcelImport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExcelImportStandardOrder {
            get {
                object obj = ResourceManager.GetObject("ExcelImportStandardOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Excel导入 {
            get {
                object obj = ResourceManager.GetObject("Excel导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] EXCEL导入标准单 {
            get {
                object obj = ResourceManager.GetObject("EXCEL导入标准单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Excel导入模板设置 {
            get {
                object obj = ResourceManager.GetObject("Excel导入模板设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Excel导出 {
            get {
                object obj = ResourceManager.GetObject("Excel导出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Excel生成封边程序 {
            get {
                object obj = ResourceManager.GetObject("Excel生成封边程序", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExceptionLog {
            get {
                object obj = ResourceManager.GetObject("ExceptionLog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExceptionUpload {
            get {
                object obj = ResourceManager.GetObject("ExceptionUpload", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExceptionView {
            get {
                object obj = ResourceManager.GetObject("ExceptionView", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Execute {
            get {
                object obj = ResourceManager.GetObject("Execute", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Export {
            get {
                object obj = ResourceManager.GetObject("Export", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportBatchBingUser {
            get {
                object obj = ResourceManager.GetObject("ExportBatchBingUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportBoardReport {
            get {
                object obj = ResourceManager.GetObject("ExportBoardReport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportBoards {
            get {
                object obj = ResourceManager.GetObject("ExportBoards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportData {
            get {
                object obj = ResourceManager.GetObject("ExportData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportDrawHolePicture {
            get {
                object obj = ResourceManager.GetObject("ExportDrawHolePicture", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportJson {
            get {
                object obj = ResourceManager.GetObject("ExportJson", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportLabel {
            get {
                object obj = ResourceManager.GetObject("ExportLabel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportLicenseFile {
            get {
                object obj = ResourceManager.GetObject("ExportLicenseFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportNestingBoards {
            get {
                object obj = ResourceManager.GetObject("ExportNestingBoards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportOffCut {
            get {
                object obj = ResourceManager.GetObject("ExportOffCut", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportOffCutMaterialRequisition {
            get {
                object obj = ResourceManager.GetObject("ExportOffCutMaterialRequisition", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportOffCutTemplate {
            get {
                object obj = ResourceManager.GetObject("ExportOffCutTemplate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportProductQuantitativeData {
            get {
                object obj = ResourceManager.GetObject("ExportProductQuantitativeData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportReceipt {
            get {
                object obj = ResourceManager.GetObject("ExportReceipt", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportReport {
            get {
                object obj = ResourceManager.GetObject("ExportReport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportSettings {
            get {
                object obj = ResourceManager.GetObject("ExportSettings", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportWCCReport {
            get {
                object obj = ResourceManager.GetObject("ExportWCCReport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ExportXML {
            get {
                object obj = ResourceManager.GetObject("ExportXML", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] FileImport {
            get {
                object obj = ResourceManager.GetObject("FileImport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] FileTransfer {
            get {
                object obj = ResourceManager.GetObject("FileTransfer", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ForceUserOffline {
            get {
                object obj = ResourceManager.GetObject("ForceUserOffline", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] FuzzyFindFilter {
            get {
                object obj = ResourceManager.GetObject("FuzzyFindFilter", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GenerateAbnormalPartsData {
            get {
                object obj = ResourceManager.GetObject("GenerateAbnormalPartsData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GenerateMPR {
            get {
                object obj = ResourceManager.GetObject("GenerateMPR", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GenerateOutsourcedPackage {
            get {
                object obj = ResourceManager.GetObject("GenerateOutsourcedPackage", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GeneratePackaging {
            get {
                object obj = ResourceManager.GetObject("GeneratePackaging", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GeneratePurchaseOrder {
            get {
                object obj = ResourceManager.GetObject("GeneratePurchaseOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GenerateQuote {
            get {
                object obj = ResourceManager.GetObject("GenerateQuote", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] GenesisQuote {
            get {
                object obj = ResourceManager.GetObject("GenesisQuote", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] HeavyLoadALLQuote {
            get {
                object obj = ResourceManager.GetObject("HeavyLoadALLQuote", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] HeavyLoadQuote {
            get {
                object obj = ResourceManager.GetObject("HeavyLoadQuote", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Help1 {
            get {
                object obj = ResourceManager.GetObject("Help1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Help2 {
            get {
                object obj = ResourceManager.GetObject("Help2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] HighFilter {
            get {
                object obj = ResourceManager.GetObject("HighFilter", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] History {
            get {
                object obj = ResourceManager.GetObject("History", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] HolePreviewScan {
            get {
                object obj = ResourceManager.GetObject("HolePreviewScan", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Import {
            get {
                object obj = ResourceManager.GetObject("Import", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportBoards {
            get {
                object obj = ResourceManager.GetObject("ImportBoards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportCartonCSV {
            get {
                object obj = ResourceManager.GetObject("ImportCartonCSV", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportExcelOrder {
            get {
                object obj = ResourceManager.GetObject("ImportExcelOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportNesttingBoards {
            get {
                object obj = ResourceManager.GetObject("ImportNesttingBoards", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportOffCut {
            get {
                object obj = ResourceManager.GetObject("ImportOffCut", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportProductCatalog {
            get {
                object obj = ResourceManager.GetObject("ImportProductCatalog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportProductProcessData {
            get {
                object obj = ResourceManager.GetObject("ImportProductProcessData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportProductQuantitativeData {
            get {
                object obj = ResourceManager.GetObject("ImportProductQuantitativeData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportSettings {
            get {
                object obj = ResourceManager.GetObject("ImportSettings", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportUPX {
            get {
                object obj = ResourceManager.GetObject("ImportUPX", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportWCCOrder {
            get {
                object obj = ResourceManager.GetObject("ImportWCCOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ImportZip {
            get {
                object obj = ResourceManager.GetObject("ImportZip", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] InBoundOrderButton {
            get {
                object obj = ResourceManager.GetObject("InBoundOrderButton", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Init {
            get {
                object obj = ResourceManager.GetObject("Init", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] InitCalendars {
            get {
                object obj = ResourceManager.GetObject("InitCalendars", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Invalid {
            get {
                object obj = ResourceManager.GetObject("Invalid", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] InventoryStatusReset {
            get {
                object obj = ResourceManager.GetObject("InventoryStatusReset", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] IX数据同步 {
            get {
                object obj = ResourceManager.GetObject("IX数据同步", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] IX规则配置 {
            get {
                object obj = ResourceManager.GetObject("IX规则配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] JSON检测结果 {
            get {
                object obj = ResourceManager.GetObject("JSON检测结果", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Layout {
            get {
                object obj = ResourceManager.GetObject("Layout", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LayoutRestore {
            get {
                object obj = ResourceManager.GetObject("LayoutRestore", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LoadBaseMateriels {
            get {
                object obj = ResourceManager.GetObject("LoadBaseMateriels", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LoadOptimizeBoard {
            get {
                object obj = ResourceManager.GetObject("LoadOptimizeBoard", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Lock {
            get {
                object obj = ResourceManager.GetObject("Lock", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Log {
            get {
                object obj = ResourceManager.GetObject("Log", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Logout {
            get {
                object obj = ResourceManager.GetObject("Logout", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LogView {
            get {
                object obj = ResourceManager.GetObject("LogView", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Look {
            get {
                object obj = ResourceManager.GetObject("Look", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LookCheck {
            get {
                object obj = ResourceManager.GetObject("LookCheck", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LookHistory {
            get {
                object obj = ResourceManager.GetObject("LookHistory", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] LookSawPicture {
            get {
                object obj = ResourceManager.GetObject("LookSawPicture", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MakeAfterSalesOrder {
            get {
                object obj = ResourceManager.GetObject("MakeAfterSalesOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MakeMaterialRequisitionOrder {
            get {
                object obj = ResourceManager.GetObject("MakeMaterialRequisitionOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ManuallyCompleted {
            get {
                object obj = ResourceManager.GetObject("ManuallyCompleted", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] ManualScan {
            get {
                object obj = ResourceManager.GetObject("ManualScan", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MarkResent {
            get {
                object obj = ResourceManager.GetObject("MarkResent", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MaterialCalculationMapping {
            get {
                object obj = ResourceManager.GetObject("MaterialCalculationMapping", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MaterialCalculations {
            get {
                object obj = ResourceManager.GetObject("MaterialCalculations", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MaterialCalculationsFilter {
            get {
                object obj = ResourceManager.GetObject("MaterialCalculationsFilter", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MaterialOccupancyView {
            get {
                object obj = ResourceManager.GetObject("MaterialOccupancyView", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MissingPartLabel {
            get {
                object obj = ResourceManager.GetObject("MissingPartLabel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] MissingParts {
            get {
                object obj = ResourceManager.GetObject("MissingParts", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ModifyInfoAndPrices {
            get {
                object obj = ResourceManager.GetObject("ModifyInfoAndPrices", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Neu文件分发 {
            get {
                object obj = ResourceManager.GetObject("Neu文件分发", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Neu文件设置 {
            get {
                object obj = ResourceManager.GetObject("Neu文件设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] NewCol {
            get {
                object obj = ResourceManager.GetObject("NewCol", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] NewPage {
            get {
                object obj = ResourceManager.GetObject("NewPage", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Notice {
            get {
                object obj = ResourceManager.GetObject("Notice", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OffcuthouseCreate {
            get {
                object obj = ResourceManager.GetObject("OffcuthouseCreate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ok {
            get {
                object obj = ResourceManager.GetObject("ok", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OneClickAddShelf {
            get {
                object obj = ResourceManager.GetObject("OneClickAddShelf", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OneKeySet {
            get {
                object obj = ResourceManager.GetObject("OneKeySet", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OnlineUpdate {
            get {
                object obj = ResourceManager.GetObject("OnlineUpdate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OpenFile {
            get {
                object obj = ResourceManager.GetObject("OpenFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OpenRule {
            get {
                object obj = ResourceManager.GetObject("OpenRule", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Optimize {
            get {
                object obj = ResourceManager.GetObject("Optimize", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OrderDataCleaning {
            get {
                object obj = ResourceManager.GetObject("OrderDataCleaning", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OrderForSolution {
            get {
                object obj = ResourceManager.GetObject("OrderForSolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OrderImport {
            get {
                object obj = ResourceManager.GetObject("OrderImport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] OrdersReportExport {
            get {
                object obj = ResourceManager.GetObject("OrdersReportExport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Outbound {
            get {
                object obj = ResourceManager.GetObject("Outbound", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PackageInBound {
            get {
                object obj = ResourceManager.GetObject("PackageInBound", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Pass {
            get {
                object obj = ResourceManager.GetObject("Pass", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PreOccupancyCalculation {
            get {
                object obj = ResourceManager.GetObject("PreOccupancyCalculation", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Preview {
            get {
                object obj = ResourceManager.GetObject("Preview", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Preview_Adjust {
            get {
                object obj = ResourceManager.GetObject("Preview&Adjust", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Print {
            get {
                object obj = ResourceManager.GetObject("Print", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PrinterAllLabelText {
            get {
                object obj = ResourceManager.GetObject("PrinterAllLabelText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PrinterAllListText {
            get {
                object obj = ResourceManager.GetObject("PrinterAllListText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PrinterSingleLabelText {
            get {
                object obj = ResourceManager.GetObject("PrinterSingleLabelText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PrinterSingleListText {
            get {
                object obj = ResourceManager.GetObject("PrinterSingleListText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PrintLable {
            get {
                object obj = ResourceManager.GetObject("PrintLable", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PriorityColor {
            get {
                object obj = ResourceManager.GetObject("PriorityColor", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Process {
            get {
                object obj = ResourceManager.GetObject("Process", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ProductDetail {
            get {
                object obj = ResourceManager.GetObject("ProductDetail", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ProductionBatchCalendar {
            get {
                object obj = ResourceManager.GetObject("ProductionBatchCalendar", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ProductionCapacityDesign {
            get {
                object obj = ResourceManager.GetObject("ProductionCapacityDesign", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Productionsolution {
            get {
                object obj = ResourceManager.GetObject("Productionsolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ProductionSolutionConfigRules {
            get {
                object obj = ResourceManager.GetObject("ProductionSolutionConfigRules", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PublishedBomList {
            get {
                object obj = ResourceManager.GetObject("PublishedBomList", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PublishedData {
            get {
                object obj = ResourceManager.GetObject("PublishedData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PurchaseOrderDetails {
            get {
                object obj = ResourceManager.GetObject("PurchaseOrderDetails", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PurchaseRequestionOrders {
            get {
                object obj = ResourceManager.GetObject("PurchaseRequestionOrders", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] PXM更新队列 {
            get {
                object obj = ResourceManager.GetObject("PXM更新队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] QualityTest {
            get {
                object obj = ResourceManager.GetObject("QualityTest", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Query {
            get {
                object obj = ResourceManager.GetObject("Query", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] QuoteAuditPass {
            get {
                object obj = ResourceManager.GetObject("QuoteAuditPass", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] QuoteResultHeader {
            get {
                object obj = ResourceManager.GetObject("QuoteResultHeader", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReadCutRiteBoard {
            get {
                object obj = ResourceManager.GetObject("ReadCutRiteBoard", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReadMdb {
            get {
                object obj = ResourceManager.GetObject("ReadMdb", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Recieve {
            get {
                object obj = ResourceManager.GetObject("Recieve", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RecommendOffCut {
            get {
                object obj = ResourceManager.GetObject("RecommendOffCut", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReDesign {
            get {
                object obj = ResourceManager.GetObject("ReDesign", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Reduction {
            get {
                object obj = ResourceManager.GetObject("Reduction", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Refresh {
            get {
                object obj = ResourceManager.GetObject("Refresh", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RegeneratePackaging {
            get {
                object obj = ResourceManager.GetObject("RegeneratePackaging", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RegisterLicense {
            get {
                object obj = ResourceManager.GetObject("RegisterLicense", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Reject {
            get {
                object obj = ResourceManager.GetObject("Reject", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RejectAbnormalParts {
            get {
                object obj = ResourceManager.GetObject("RejectAbnormalParts", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Release {
            get {
                object obj = ResourceManager.GetObject("Release", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Reload {
            get {
                object obj = ResourceManager.GetObject("Reload", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Remove {
            get {
                object obj = ResourceManager.GetObject("Remove", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RemoveFile {
            get {
                object obj = ResourceManager.GetObject("RemoveFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RemoveRow {
            get {
                object obj = ResourceManager.GetObject("RemoveRow", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Rename {
            get {
                object obj = ResourceManager.GetObject("Rename", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportCreate {
            get {
                object obj = ResourceManager.GetObject("ReportCreate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportDelete {
            get {
                object obj = ResourceManager.GetObject("ReportDelete", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportDesignNew {
            get {
                object obj = ResourceManager.GetObject("ReportDesignNew", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportEdit {
            get {
                object obj = ResourceManager.GetObject("ReportEdit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportExport {
            get {
                object obj = ResourceManager.GetObject("ReportExport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportImport {
            get {
                object obj = ResourceManager.GetObject("ReportImport", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportInfo {
            get {
                object obj = ResourceManager.GetObject("ReportInfo", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportShowViewer {
            get {
                object obj = ResourceManager.GetObject("ReportShowViewer", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReportSqlInfo {
            get {
                object obj = ResourceManager.GetObject("ReportSqlInfo", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Reset {
            get {
                object obj = ResourceManager.GetObject("Reset", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ReSplit {
            get {
                object obj = ResourceManager.GetObject("ReSplit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RestoreSearch {
            get {
                object obj = ResourceManager.GetObject("RestoreSearch", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Review {
            get {
                object obj = ResourceManager.GetObject("Review", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RevocationPackageText {
            get {
                object obj = ResourceManager.GetObject("RevocationPackageText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Revoke {
            get {
                object obj = ResourceManager.GetObject("Revoke", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RevokeData {
            get {
                object obj = ResourceManager.GetObject("RevokeData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RevokeProductionSolution {
            get {
                object obj = ResourceManager.GetObject("RevokeProductionSolution", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RevokeTray {
            get {
                object obj = ResourceManager.GetObject("RevokeTray", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RevokeWonoText {
            get {
                object obj = ResourceManager.GetObject("RevokeWonoText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] RuleAudit {
            get {
                object obj = ResourceManager.GetObject("RuleAudit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SalesOrderReject {
            get {
                object obj = ResourceManager.GetObject("SalesOrderReject", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SaveLayout {
            get {
                object obj = ResourceManager.GetObject("SaveLayout", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SaveRelationship {
            get {
                object obj = ResourceManager.GetObject("SaveRelationship", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SaveScanData {
            get {
                object obj = ResourceManager.GetObject("SaveScanData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SaveScanPackageSolutionConfig {
            get {
                object obj = ResourceManager.GetObject("SaveScanPackageSolutionConfig", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SawNeuSettings {
            get {
                object obj = ResourceManager.GetObject("SawNeuSettings", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SAW拆分历史 {
            get {
                object obj = ResourceManager.GetObject("SAW拆分历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SAW拆分结果浏览 {
            get {
                object obj = ResourceManager.GetObject("SAW拆分结果浏览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SAW拆分设置 {
            get {
                object obj = ResourceManager.GetObject("SAW拆分设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SAW拆分队列 {
            get {
                object obj = ResourceManager.GetObject("SAW拆分队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Saw文件拆分设置 {
            get {
                object obj = ResourceManager.GetObject("Saw文件拆分设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Scan {
            get {
                object obj = ResourceManager.GetObject("Scan", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ScanText {
            get {
                object obj = ResourceManager.GetObject("ScanText", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Scheduling {
            get {
                object obj = ResourceManager.GetObject("Scheduling", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SelectFile {
            get {
                object obj = ResourceManager.GetObject("SelectFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SendData {
            get {
                object obj = ResourceManager.GetObject("SendData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SendTask {
            get {
                object obj = ResourceManager.GetObject("SendTask", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Setting {
            get {
                object obj = ResourceManager.GetObject("Setting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SettingIsUrgent {
            get {
                object obj = ResourceManager.GetObject("SettingIsUrgent", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SettingName {
            get {
                object obj = ResourceManager.GetObject("SettingName", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SettingPriority {
            get {
                object obj = ResourceManager.GetObject("SettingPriority", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ShowCapacity {
            get {
                object obj = ResourceManager.GetObject("ShowCapacity", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ShowMpr1 {
            get {
                object obj = ResourceManager.GetObject("ShowMpr1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ShowMpr2 {
            get {
                object obj = ResourceManager.GetObject("ShowMpr2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ShowPackage {
            get {
                object obj = ResourceManager.GetObject("ShowPackage", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ShowQuote {
            get {
                object obj = ResourceManager.GetObject("ShowQuote", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Sign {
            get {
                object obj = ResourceManager.GetObject("Sign", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SignOut {
            get {
                object obj = ResourceManager.GetObject("SignOut", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SplitOrderQuotationPrice {
            get {
                object obj = ResourceManager.GetObject("SplitOrderQuotationPrice", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SplitSawSetting {
            get {
                object obj = ResourceManager.GetObject("SplitSawSetting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SqlQueryBuild {
            get {
                object obj = ResourceManager.GetObject("SqlQueryBuild", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Sql编辑器 {
            get {
                object obj = ResourceManager.GetObject("Sql编辑器", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StandardSetting {
            get {
                object obj = ResourceManager.GetObject("StandardSetting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Start {
            get {
                object obj = ResourceManager.GetObject("Start", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StartAcquisition {
            get {
                object obj = ResourceManager.GetObject("StartAcquisition", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StartCalcuateMaterial {
            get {
                object obj = ResourceManager.GetObject("StartCalcuateMaterial", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StartDistribute {
            get {
                object obj = ResourceManager.GetObject("StartDistribute", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StartFileTransfer {
            get {
                object obj = ResourceManager.GetObject("StartFileTransfer", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StartOptimization {
            get {
                object obj = ResourceManager.GetObject("StartOptimization", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopAcquisition {
            get {
                object obj = ResourceManager.GetObject("StopAcquisition", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopCalcuateMaterial {
            get {
                object obj = ResourceManager.GetObject("StopCalcuateMaterial", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopDistribute {
            get {
                object obj = ResourceManager.GetObject("StopDistribute", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopFileTransfer {
            get {
                object obj = ResourceManager.GetObject("StopFileTransfer", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopOptimization {
            get {
                object obj = ResourceManager.GetObject("StopOptimization", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] StopTask {
            get {
                object obj = ResourceManager.GetObject("StopTask", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Submit {
            get {
                object obj = ResourceManager.GetObject("Submit", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SubmitMissingParts {
            get {
                object obj = ResourceManager.GetObject("SubmitMissingParts", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Sync {
            get {
                object obj = ResourceManager.GetObject("Sync", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SyncEmployeeCalendars {
            get {
                object obj = ResourceManager.GetObject("SyncEmployeeCalendars", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SynchronizationWorkOrder {
            get {
                object obj = ResourceManager.GetObject("SynchronizationWorkOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] SynchronizeAccount {
            get {
                object obj = ResourceManager.GetObject("SynchronizeAccount", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] TakeDown {
            get {
                object obj = ResourceManager.GetObject("TakeDown", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] TenantsPublishedData {
            get {
                object obj = ResourceManager.GetObject("TenantsPublishedData", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Test {
            get {
                object obj = ResourceManager.GetObject("Test", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] TestiXWorkstationConnected {
            get {
                object obj = ResourceManager.GetObject("TestiXWorkstationConnected", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] Tips2 {
            get {
                object obj = ResourceManager.GetObject("Tips2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] token_swap_line {
            get {
                object obj = ResourceManager.GetObject("token_swap_line", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] TopUp {
            get {
                object obj = ResourceManager.GetObject("TopUp", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ToWorkOrder {
            get {
                object obj = ResourceManager.GetObject("ToWorkOrder", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Transfer {
            get {
                object obj = ResourceManager.GetObject("Transfer", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] TransferFileLog {
            get {
                object obj = ResourceManager.GetObject("TransferFileLog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] TransferWarehouse {
            get {
                object obj = ResourceManager.GetObject("TransferWarehouse", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UnBingUser {
            get {
                object obj = ResourceManager.GetObject("UnBingUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Unlock {
            get {
                object obj = ResourceManager.GetObject("Unlock", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Update {
            get {
                object obj = ResourceManager.GetObject("Update", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateBingUser {
            get {
                object obj = ResourceManager.GetObject("UpdateBingUser", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateCalendar {
            get {
                object obj = ResourceManager.GetObject("UpdateCalendar", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateDatabase {
            get {
                object obj = ResourceManager.GetObject("UpdateDatabase", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateDate {
            get {
                object obj = ResourceManager.GetObject("UpdateDate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateEmployeeCalendar {
            get {
                object obj = ResourceManager.GetObject("UpdateEmployeeCalendar", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateLog {
            get {
                object obj = ResourceManager.GetObject("UpdateLog", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateRouting {
            get {
                object obj = ResourceManager.GetObject("UpdateRouting", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateRow {
            get {
                object obj = ResourceManager.GetObject("UpdateRow", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateSecondDeliveryDate {
            get {
                object obj = ResourceManager.GetObject("UpdateSecondDeliveryDate", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateUserStatus {
            get {
                object obj = ResourceManager.GetObject("UpdateUserStatus", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UpdateWorkShop {
            get {
                object obj = ResourceManager.GetObject("UpdateWorkShop", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UPI规则 {
            get {
                object obj = ResourceManager.GetObject("UPI规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Upload {
            get {
                object obj = ResourceManager.GetObject("Upload", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UploadBom {
            get {
                object obj = ResourceManager.GetObject("UploadBom", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UploadDrawing {
            get {
                object obj = ResourceManager.GetObject("UploadDrawing", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UploadFile {
            get {
                object obj = ResourceManager.GetObject("UploadFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] UploadLicenseFile {
            get {
                object obj = ResourceManager.GetObject("UploadLicenseFile", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] Urgent {
            get {
                object obj = ResourceManager.GetObject("Urgent", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] VersionInfo {
            get {
                object obj = ResourceManager.GetObject("VersionInfo", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] View {
            get {
                object obj = ResourceManager.GetObject("View", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ViewAll {
            get {
                object obj = ResourceManager.GetObject("ViewAll", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ViewAttachment {
            get {
                object obj = ResourceManager.GetObject("ViewAttachment", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] ViewPackageDetails {
            get {
                object obj = ResourceManager.GetObject("ViewPackageDetails", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] WCC报表设计 {
            get {
                object obj = ResourceManager.GetObject("WCC报表设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] WCC数据库设置 {
            get {
                object obj = ResourceManager.GetObject("WCC数据库设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] WCC数据报表设计 {
            get {
                object obj = ResourceManager.GetObject("WCC数据报表设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 上 {
            get {
                object obj = ResourceManager.GetObject("上", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 上传 {
            get {
                object obj = ResourceManager.GetObject("上传", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 上传文件 {
            get {
                object obj = ResourceManager.GetObject("上传文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 上传附件 {
            get {
                object obj = ResourceManager.GetObject("上传附件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 下 {
            get {
                object obj = ResourceManager.GetObject("下", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 下拉 {
            get {
                object obj = ResourceManager.GetObject("下拉", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 下载 {
            get {
                object obj = ResourceManager.GetObject("下载", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 下载文件 {
            get {
                object obj = ResourceManager.GetObject("下载文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 下载更新zip {
            get {
                object obj = ResourceManager.GetObject("下载更新zip", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 业务处理日志 {
            get {
                object obj = ResourceManager.GetObject("业务处理日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 业务逻辑处理 {
            get {
                object obj = ResourceManager.GetObject("业务逻辑处理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 交期调整 {
            get {
                object obj = ResourceManager.GetObject("交期调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 产品图纸 {
            get {
                object obj = ResourceManager.GetObject("产品图纸", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 产品基础数据 {
            get {
                object obj = ResourceManager.GetObject("产品基础数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 产品目录 {
            get {
                object obj = ResourceManager.GetObject("产品目录", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 产品详情 {
            get {
                object obj = ResourceManager.GetObject("产品详情", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 产量统计 {
            get {
                object obj = ResourceManager.GetObject("产量统计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 仓库货架看板 {
            get {
                object obj = ResourceManager.GetObject("仓库货架看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 付款单 {
            get {
                object obj = ResourceManager.GetObject("付款单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 任务分配与日志 {
            get {
                object obj = ResourceManager.GetObject("任务分配与日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化 {
            get {
                object obj = ResourceManager.GetObject("优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化停止 {
            get {
                object obj = ResourceManager.GetObject("优化停止", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化包装规则 {
            get {
                object obj = ResourceManager.GetObject("优化包装规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化历史 {
            get {
                object obj = ResourceManager.GetObject("优化历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化参数 {
            get {
                object obj = ResourceManager.GetObject("优化参数", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化处理设置 {
            get {
                object obj = ResourceManager.GetObject("优化处理设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化工作站 {
            get {
                object obj = ResourceManager.GetObject("优化工作站", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化数据清理 {
            get {
                object obj = ResourceManager.GetObject("优化数据清理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化日志 {
            get {
                object obj = ResourceManager.GetObject("优化日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化结果 {
            get {
                object obj = ResourceManager.GetObject("优化结果", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化设置 {
            get {
                object obj = ResourceManager.GetObject("优化设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化队列 {
            get {
                object obj = ResourceManager.GetObject("优化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化队列与日志 {
            get {
                object obj = ResourceManager.GetObject("优化队列与日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 优化队列调整 {
            get {
                object obj = ResourceManager.GetObject("优化队列调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 传输数据 {
            get {
                object obj = ResourceManager.GetObject("传输数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 传输文件设置 {
            get {
                object obj = ResourceManager.GetObject("传输文件设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料优化设置 {
            get {
                object obj = ResourceManager.GetObject("余料优化设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料入库管理 {
            get {
                object obj = ResourceManager.GetObject("余料入库管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料出库管理 {
            get {
                object obj = ResourceManager.GetObject("余料出库管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料台账 {
            get {
                object obj = ResourceManager.GetObject("余料台账", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料库存数据 {
            get {
                object obj = ResourceManager.GetObject("余料库存数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料数据明细 {
            get {
                object obj = ResourceManager.GetObject("余料数据明细", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料盘点 {
            get {
                object obj = ResourceManager.GetObject("余料盘点", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料统计看板 {
            get {
                object obj = ResourceManager.GetObject("余料统计看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 余料转化队列 {
            get {
                object obj = ResourceManager.GetObject("余料转化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 作废 {
            get {
                object obj = ResourceManager.GetObject("作废", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 供应商历史报价管理 {
            get {
                object obj = ResourceManager.GetObject("供应商历史报价管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 供应商报价管理 {
            get {
                object obj = ResourceManager.GetObject("供应商报价管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 供应商资料管理 {
            get {
                object obj = ResourceManager.GetObject("供应商资料管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 保存 {
            get {
                object obj = ResourceManager.GetObject("保存", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 保存关系 {
            get {
                object obj = ResourceManager.GetObject("保存关系", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 保存布局 {
            get {
                object obj = ResourceManager.GetObject("保存布局", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 信息栏 {
            get {
                object obj = ResourceManager.GetObject("信息栏", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 信息栏设置 {
            get {
                object obj = ResourceManager.GetObject("信息栏设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改二次交期 {
            get {
                object obj = ResourceManager.GetObject("修改二次交期", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改二次交货时间 {
            get {
                object obj = ResourceManager.GetObject("修改二次交货时间", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改产品 {
            get {
                object obj = ResourceManager.GetObject("修改产品", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改信息和价格 {
            get {
                object obj = ResourceManager.GetObject("修改信息和价格", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改判责 {
            get {
                object obj = ResourceManager.GetObject("修改判责", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改子级 {
            get {
                object obj = ResourceManager.GetObject("修改子级", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改密码 {
            get {
                object obj = ResourceManager.GetObject("修改密码", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 修改报表 {
            get {
                object obj = ResourceManager.GetObject("修改报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止 {
            get {
                object obj = ResourceManager.GetObject("停止", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止任务 {
            get {
                object obj = ResourceManager.GetObject("停止任务", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止优化 {
            get {
                object obj = ResourceManager.GetObject("停止优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止分发 {
            get {
                object obj = ResourceManager.GetObject("停止分发", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止文件传输 {
            get {
                object obj = ResourceManager.GetObject("停止文件传输", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止算料 {
            get {
                object obj = ResourceManager.GetObject("停止算料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 停止采集 {
            get {
                object obj = ResourceManager.GetObject("停止采集", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 入库单 {
            get {
                object obj = ResourceManager.GetObject("入库单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 入库单明细 {
            get {
                object obj = ResourceManager.GetObject("入库单明细", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 入库扫描 {
            get {
                object obj = ResourceManager.GetObject("入库扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 其他出库单 {
            get {
                object obj = ResourceManager.GetObject("其他出库单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 其它入库单 {
            get {
                object obj = ResourceManager.GetObject("其它入库单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 内测工具 {
            get {
                object obj = ResourceManager.GetObject("内测工具", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 出库 {
            get {
                object obj = ResourceManager.GetObject("出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 出库任务 {
            get {
                object obj = ResourceManager.GetObject("出库任务", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 出库单明细 {
            get {
                object obj = ResourceManager.GetObject("出库单明细", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 出库扫描 {
            get {
                object obj = ResourceManager.GetObject("出库扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 刀号资料 {
            get {
                object obj = ResourceManager.GetObject("刀号资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分拣包优化 {
            get {
                object obj = ResourceManager.GetObject("分拣包优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分捡扫描 {
            get {
                object obj = ResourceManager.GetObject("分捡扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分检包装优化 {
            get {
                object obj = ResourceManager.GetObject("分检包装优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分检扫描 {
            get {
                object obj = ResourceManager.GetObject("分检扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分配储位 {
            get {
                object obj = ResourceManager.GetObject("分配储位", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 分配方案 {
            get {
                object obj = ResourceManager.GetObject("分配方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建 {
            get {
                object obj = ResourceManager.GetObject("创建", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建子仓库 {
            get {
                object obj = ResourceManager.GetObject("创建子仓库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建子目录 {
            get {
                object obj = ResourceManager.GetObject("创建子目录", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建子菜单 {
            get {
                object obj = ResourceManager.GetObject("创建子菜单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建报表 {
            get {
                object obj = ResourceManager.GetObject("创建报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建文件传输队列 {
            get {
                object obj = ResourceManager.GetObject("创建文件传输队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建新页 {
            get {
                object obj = ResourceManager.GetObject("创建新页", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建方案 {
            get {
                object obj = ResourceManager.GetObject("创建方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建标准数据 {
            get {
                object obj = ResourceManager.GetObject("创建标准数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建生产样单 {
            get {
                object obj = ResourceManager.GetObject("创建生产样单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建生产订单 {
            get {
                object obj = ResourceManager.GetObject("创建生产订单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 创建项目 {
            get {
                object obj = ResourceManager.GetObject("创建项目", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 初始化 {
            get {
                object obj = ResourceManager.GetObject("初始化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除 {
            get {
                object obj = ResourceManager.GetObject("删除", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除产品 {
            get {
                object obj = ResourceManager.GetObject("删除产品", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除列 {
            get {
                object obj = ResourceManager.GetObject("删除列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除子级 {
            get {
                object obj = ResourceManager.GetObject("删除子级", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除工厂用户 {
            get {
                object obj = ResourceManager.GetObject("删除工厂用户", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除报表 {
            get {
                object obj = ResourceManager.GetObject("删除报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除文件夹 {
            get {
                object obj = ResourceManager.GetObject("删除文件夹", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 删除页 {
            get {
                object obj = ResourceManager.GetObject("删除页", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 刷新 {
            get {
                object obj = ResourceManager.GetObject("刷新", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 加工类型 {
            get {
                object obj = ResourceManager.GetObject("加工类型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 加工顺序 {
            get {
                object obj = ResourceManager.GetObject("加工顺序", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装入库 {
            get {
                object obj = ResourceManager.GetObject("包装入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装出库 {
            get {
                object obj = ResourceManager.GetObject("包装出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装分配 {
            get {
                object obj = ResourceManager.GetObject("包装分配", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装扫描 {
            get {
                object obj = ResourceManager.GetObject("包装扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装日志 {
            get {
                object obj = ResourceManager.GetObject("包装日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装线监控 {
            get {
                object obj = ResourceManager.GetObject("包装线监控", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装设置 {
            get {
                object obj = ResourceManager.GetObject("包装设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 包装预分配库位 {
            get {
                object obj = ResourceManager.GetObject("包装预分配库位", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 单位管理 {
            get {
                object obj = ResourceManager.GetObject("单位管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 单位资料 {
            get {
                object obj = ResourceManager.GetObject("单位资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 历史 {
            get {
                object obj = ResourceManager.GetObject("历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 原材料入库 {
            get {
                object obj = ResourceManager.GetObject("原材料入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 原材料出库 {
            get {
                object obj = ResourceManager.GetObject("原材料出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 参数列表与设置 {
            get {
                object obj = ResourceManager.GetObject("参数列表与设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发布数据 {
            get {
                object obj = ResourceManager.GetObject("发布数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发布日志 {
            get {
                object obj = ResourceManager.GetObject("发布日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发货历史 {
            get {
                object obj = ResourceManager.GetObject("发货历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发货查询 {
            get {
                object obj = ResourceManager.GetObject("发货查询", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发货计划 {
            get {
                object obj = ResourceManager.GetObject("发货计划", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发送saw文件 {
            get {
                object obj = ResourceManager.GetObject("发送saw文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 发送任务 {
            get {
                object obj = ResourceManager.GetObject("发送任务", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 取消 {
            get {
                object obj = ResourceManager.GetObject("取消", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 取消加急 {
            get {
                object obj = ResourceManager.GetObject("取消加急", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 合同单预报价 {
            get {
                object obj = ResourceManager.GetObject("合同单预报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 合同订单报价历史 {
            get {
                object obj = ResourceManager.GetObject("合同订单报价历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 合同订单预报价 {
            get {
                object obj = ResourceManager.GetObject("合同订单预报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步 {
            get {
                object obj = ResourceManager.GetObject("同步", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步工单补扫状态 {
            get {
                object obj = ResourceManager.GetObject("同步工单补扫状态", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步工单补扫状态_2 {
            get {
                object obj = ResourceManager.GetObject("同步工单补扫状态_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步板材库 {
            get {
                object obj = ResourceManager.GetObject("同步板材库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步物料 {
            get {
                object obj = ResourceManager.GetObject("同步物料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 同步账号 {
            get {
                object obj = ResourceManager.GetObject("同步账号", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 员工信息 {
            get {
                object obj = ResourceManager.GetObject("员工信息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 员工工作日历 {
            get {
                object obj = ResourceManager.GetObject("员工工作日历", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 员工资料 {
            get {
                object obj = ResourceManager.GetObject("员工资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后全局设置 {
            get {
                object obj = ResourceManager.GetObject("售后全局设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后创建 {
            get {
                object obj = ResourceManager.GetObject("售后创建", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后单生成 {
            get {
                object obj = ResourceManager.GetObject("售后单生成", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后历史 {
            get {
                object obj = ResourceManager.GetObject("售后历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后生产单生成 {
            get {
                object obj = ResourceManager.GetObject("售后生产单生成", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后订单报价历史 {
            get {
                object obj = ResourceManager.GetObject("售后订单报价历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后订单预报价 {
            get {
                object obj = ResourceManager.GetObject("售后订单预报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 售后订单预报价历史 {
            get {
                object obj = ResourceManager.GetObject("售后订单预报价历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 图纸下载 {
            get {
                object obj = ResourceManager.GetObject("图纸下载", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 在线更新 {
            get {
                object obj = ResourceManager.GetObject("在线更新", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 基础数据设置 {
            get {
                object obj = ResourceManager.GetObject("基础数据设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 基础物料分类管理 {
            get {
                object obj = ResourceManager.GetObject("基础物料分类管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 基础物料管理 {
            get {
                object obj = ResourceManager.GetObject("基础物料管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 堆垛Saw文件路径设置 {
            get {
                object obj = ResourceManager.GetObject("堆垛Saw文件路径设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 堆垛数据生成 {
            get {
                object obj = ResourceManager.GetObject("堆垛数据生成", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 堆垛生成配置 {
            get {
                object obj = ResourceManager.GetObject("堆垛生成配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 填充结果对比 {
            get {
                object obj = ResourceManager.GetObject("填充结果对比", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 填充设置 {
            get {
                object obj = ResourceManager.GetObject("填充设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 处理 {
            get {
                object obj = ResourceManager.GetObject("处理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 备份 {
            get {
                object obj = ResourceManager.GetObject("备份", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 复制 {
            get {
                object obj = ResourceManager.GetObject("复制", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 复制页 {
            get {
                object obj = ResourceManager.GetObject("复制页", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 外协包装入库 {
            get {
                object obj = ResourceManager.GetObject("外协包装入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 多基地发布数据 {
            get {
                object obj = ResourceManager.GetObject("多基地发布数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 多订单报表导出 {
            get {
                object obj = ResourceManager.GetObject("多订单报表导出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 失败 {
            get {
                object obj = ResourceManager.GetObject("失败", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 子包一键齐套 {
            get {
                object obj = ResourceManager.GetObject("子包一键齐套", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 子订单报价历史 {
            get {
                object obj = ResourceManager.GetObject("子订单报价历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 孔位图查看 {
            get {
                object obj = ResourceManager.GetObject("孔位图查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 孔位图预览 {
            get {
                object obj = ResourceManager.GetObject("孔位图预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 字典配置 {
            get {
                object obj = ResourceManager.GetObject("字典配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 安全日志 {
            get {
                object obj = ResourceManager.GetObject("安全日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 安装历史 {
            get {
                object obj = ResourceManager.GetObject("安装历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 安装异常 {
            get {
                object obj = ResourceManager.GetObject("安装异常", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 安装指派 {
            get {
                object obj = ResourceManager.GetObject("安装指派", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 安装指派历史 {
            get {
                object obj = ResourceManager.GetObject("安装指派历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 完成 {
            get {
                object obj = ResourceManager.GetObject("完成", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 定时文件传输 {
            get {
                object obj = ResourceManager.GetObject("定时文件传输", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审单历史 {
            get {
                object obj = ResourceManager.GetObject("审单历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审单日志 {
            get {
                object obj = ResourceManager.GetObject("审单日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核 {
            get {
                object obj = ResourceManager.GetObject("审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核3D模型 {
            get {
                object obj = ResourceManager.GetObject("审核3D模型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核历史 {
            get {
                object obj = ResourceManager.GetObject("审核历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核日志 {
            get {
                object obj = ResourceManager.GetObject("审核日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核设置 {
            get {
                object obj = ResourceManager.GetObject("审核设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审核通过 {
            get {
                object obj = ResourceManager.GetObject("审核通过", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 审计日志 {
            get {
                object obj = ResourceManager.GetObject("审计日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 对接设置 {
            get {
                object obj = ResourceManager.GetObject("对接设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 对账单 {
            get {
                object obj = ResourceManager.GetObject("对账单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入 {
            get {
                object obj = ResourceManager.GetObject("导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入Csv {
            get {
                object obj = ResourceManager.GetObject("导入Csv", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入Excel {
            get {
                object obj = ResourceManager.GetObject("导入Excel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入EXCEL订单 {
            get {
                object obj = ResourceManager.GetObject("导入EXCEL订单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入IX规则模板 {
            get {
                object obj = ResourceManager.GetObject("导入IX规则模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入JSON预览 {
            get {
                object obj = ResourceManager.GetObject("导入JSON预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入Key文件 {
            get {
                object obj = ResourceManager.GetObject("导入Key文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入Nesting板材库 {
            get {
                object obj = ResourceManager.GetObject("导入Nesting板材库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入Saw {
            get {
                object obj = ResourceManager.GetObject("导入Saw", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入WCC订单 {
            get {
                object obj = ResourceManager.GetObject("导入WCC订单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入ZIP {
            get {
                object obj = ResourceManager.GetObject("导入ZIP", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入产品型录 {
            get {
                object obj = ResourceManager.GetObject("导入产品型录", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入优化数据 {
            get {
                object obj = ResourceManager.GetObject("导入优化数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入余料 {
            get {
                object obj = ResourceManager.GetObject("导入余料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入导出 {
            get {
                object obj = ResourceManager.GetObject("导入导出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入报表 {
            get {
                object obj = ResourceManager.GetObject("导入报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入文件设置 {
            get {
                object obj = ResourceManager.GetObject("导入文件设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入板材 {
            get {
                object obj = ResourceManager.GetObject("导入板材", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导入设置 {
            get {
                object obj = ResourceManager.GetObject("导入设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出 {
            get {
                object obj = ResourceManager.GetObject("导出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出Excel {
            get {
                object obj = ResourceManager.GetObject("导出Excel", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出Lic文件 {
            get {
                object obj = ResourceManager.GetObject("导出Lic文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出Nesting板材库 {
            get {
                object obj = ResourceManager.GetObject("导出Nesting板材库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出WCC报表 {
            get {
                object obj = ResourceManager.GetObject("导出WCC报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出WCC报表_2 {
            get {
                object obj = ResourceManager.GetObject("导出WCC报表_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出余料 {
            get {
                object obj = ResourceManager.GetObject("导出余料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出余料模板 {
            get {
                object obj = ResourceManager.GetObject("导出余料模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出余料领料单 {
            get {
                object obj = ResourceManager.GetObject("导出余料领料单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出报表 {
            get {
                object obj = ResourceManager.GetObject("导出报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出板材报表 {
            get {
                object obj = ResourceManager.GetObject("导出板材报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出板材报表_2 {
            get {
                object obj = ResourceManager.GetObject("导出板材报表_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出板材模板 {
            get {
                object obj = ResourceManager.GetObject("导出板材模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出纸箱机CSV {
            get {
                object obj = ResourceManager.GetObject("导出纸箱机CSV", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导出设置 {
            get {
                object obj = ResourceManager.GetObject("导出设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 导单日志 {
            get {
                object obj = ResourceManager.GetObject("导单日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 封边开槽 {
            get {
                object obj = ResourceManager.GetObject("封边开槽", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 封边程序 {
            get {
                object obj = ResourceManager.GetObject("封边程序", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工件填充 {
            get {
                object obj = ResourceManager.GetObject("工件填充", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工件填充排程 {
            get {
                object obj = ResourceManager.GetObject("工件填充排程", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工件填充日志 {
            get {
                object obj = ResourceManager.GetObject("工件填充日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工件填充设置 {
            get {
                object obj = ResourceManager.GetObject("工件填充设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工作日历 {
            get {
                object obj = ResourceManager.GetObject("工作日历", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工作站列表与设置 {
            get {
                object obj = ResourceManager.GetObject("工作站列表与设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工作站队列 {
            get {
                object obj = ResourceManager.GetObject("工作站队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工作站队列与设置 {
            get {
                object obj = ResourceManager.GetObject("工作站队列与设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工作组资料 {
            get {
                object obj = ResourceManager.GetObject("工作组资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工单分配 {
            get {
                object obj = ResourceManager.GetObject("工单分配", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工单追踪 {
            get {
                object obj = ResourceManager.GetObject("工单追踪", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工厂资料 {
            get {
                object obj = ResourceManager.GetObject("工厂资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工序扫描 {
            get {
                object obj = ResourceManager.GetObject("工序扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工序资料 {
            get {
                object obj = ResourceManager.GetObject("工序资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单包装入库 {
            get {
                object obj = ResourceManager.GetObject("工程单包装入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单包装出库 {
            get {
                object obj = ResourceManager.GetObject("工程单包装出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单包装扫描 {
            get {
                object obj = ResourceManager.GetObject("工程单包装扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单包装设置 {
            get {
                object obj = ResourceManager.GetObject("工程单包装设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单发货计划 {
            get {
                object obj = ResourceManager.GetObject("工程单发货计划", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单发货计划历史 {
            get {
                object obj = ResourceManager.GetObject("工程单发货计划历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单孔位图预览 {
            get {
                object obj = ResourceManager.GetObject("工程单孔位图预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单封边加工顺序模板 {
            get {
                object obj = ResourceManager.GetObject("工程单封边加工顺序模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单封边开槽模板 {
            get {
                object obj = ResourceManager.GetObject("工程单封边开槽模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单封边程序模板 {
            get {
                object obj = ResourceManager.GetObject("工程单封边程序模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单工序扫描 {
            get {
                object obj = ResourceManager.GetObject("工程单工序扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单工序扫描设置 {
            get {
                object obj = ResourceManager.GetObject("工程单工序扫描设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单工序扫描设置_2 {
            get {
                object obj = ResourceManager.GetObject("工程单工序扫描设置_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单异常补件 {
            get {
                object obj = ResourceManager.GetObject("工程单异常补件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单批次余料 {
            get {
                object obj = ResourceManager.GetObject("工程单批次余料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单批次生产任务下达 {
            get {
                object obj = ResourceManager.GetObject("工程单批次生产任务下达", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单批次生产任务下达历史 {
            get {
                object obj = ResourceManager.GetObject("工程单批次生产任务下达历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单方案调整 {
            get {
                object obj = ResourceManager.GetObject("工程单方案调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产列表 {
            get {
                object obj = ResourceManager.GetObject("工程单生产列表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产工单 {
            get {
                object obj = ResourceManager.GetObject("工程单生产工单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产批次 {
            get {
                object obj = ResourceManager.GetObject("工程单生产批次", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产批次设置 {
            get {
                object obj = ResourceManager.GetObject("工程单生产批次设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产排程 {
            get {
                object obj = ResourceManager.GetObject("工程单生产排程", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单生产排程设置 {
            get {
                object obj = ResourceManager.GetObject("工程单生产排程设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单立体料仓发送历史 {
            get {
                object obj = ResourceManager.GetObject("工程单立体料仓发送历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单立体料仓配板 {
            get {
                object obj = ResourceManager.GetObject("工程单立体料仓配板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单订单信息查看 {
            get {
                object obj = ResourceManager.GetObject("工程单订单信息查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单订单池 {
            get {
                object obj = ResourceManager.GetObject("工程单订单池", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工程单设置 {
            get {
                object obj = ResourceManager.GetObject("工程单设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 工资统计 {
            get {
                object obj = ResourceManager.GetObject("工资统计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 布局页 {
            get {
                object obj = ResourceManager.GetObject("布局页", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 平面料仓Saw文件分发队列 {
            get {
                object obj = ResourceManager.GetObject("平面料仓Saw文件分发队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 库存盘点 {
            get {
                object obj = ResourceManager.GetObject("库存盘点", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 库存管理 {
            get {
                object obj = ResourceManager.GetObject("库存管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 库存预览 {
            get {
                object obj = ResourceManager.GetObject("库存预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 库存预警 {
            get {
                object obj = ResourceManager.GetObject("库存预警", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 库房 {
            get {
                object obj = ResourceManager.GetObject("库房", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 应用 {
            get {
                object obj = ResourceManager.GetObject("应用", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始 {
            get {
                object obj = ResourceManager.GetObject("开始", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始优化 {
            get {
                object obj = ResourceManager.GetObject("开始优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始分发 {
            get {
                object obj = ResourceManager.GetObject("开始分发", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始文件传输 {
            get {
                object obj = ResourceManager.GetObject("开始文件传输", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始算料 {
            get {
                object obj = ResourceManager.GetObject("开始算料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开始采集 {
            get {
                object obj = ResourceManager.GetObject("开始采集", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 开料反馈 {
            get {
                object obj = ResourceManager.GetObject("开料反馈", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 异常日志 {
            get {
                object obj = ResourceManager.GetObject("异常日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 异常查看 {
            get {
                object obj = ResourceManager.GetObject("异常查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 异常补件 {
            get {
                object obj = ResourceManager.GetObject("异常补件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 异常资料 {
            get {
                object obj = ResourceManager.GetObject("异常资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 异常部件 {
            get {
                object obj = ResourceManager.GetObject("异常部件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 强制下线 {
            get {
                object obj = ResourceManager.GetObject("强制下线", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 成功 {
            get {
                object obj = ResourceManager.GetObject("成功", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 成品仓查询 {
            get {
                object obj = ResourceManager.GetObject("成品仓查询", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 成品库计划 {
            get {
                object obj = ResourceManager.GetObject("成品库计划", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 成品库计划审核 {
            get {
                object obj = ResourceManager.GetObject("成品库计划审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 我的审核 {
            get {
                object obj = ResourceManager.GetObject("我的审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 我的工单 {
            get {
                object obj = ResourceManager.GetObject("我的工单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 我的报价 {
            get {
                object obj = ResourceManager.GetObject("我的报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 我的报价审核 {
            get {
                object obj = ResourceManager.GetObject("我的报价审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 手动包装规则 {
            get {
                object obj = ResourceManager.GetObject("手动包装规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 手动打印 {
            get {
                object obj = ResourceManager.GetObject("手动打印", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 手动扫描 {
            get {
                object obj = ResourceManager.GetObject("手动扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 手工导入拆单 {
            get {
                object obj = ResourceManager.GetObject("手工导入拆单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印 {
            get {
                object obj = ResourceManager.GetObject("打印", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印单个标签 {
            get {
                object obj = ResourceManager.GetObject("打印单个标签", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印单个清单 {
            get {
                object obj = ResourceManager.GetObject("打印单个清单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印所有标签 {
            get {
                object obj = ResourceManager.GetObject("打印所有标签", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印所有清单 {
            get {
                object obj = ResourceManager.GetObject("打印所有清单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印缺件标签 {
            get {
                object obj = ResourceManager.GetObject("打印缺件标签", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印缺件清单 {
            get {
                object obj = ResourceManager.GetObject("打印缺件清单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打印队列 {
            get {
                object obj = ResourceManager.GetObject("打印队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打开 {
            get {
                object obj = ResourceManager.GetObject("打开", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 打开文件 {
            get {
                object obj = ResourceManager.GetObject("打开文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 托盘入库 {
            get {
                object obj = ResourceManager.GetObject("托盘入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 托盘数据发送 {
            get {
                object obj = ResourceManager.GetObject("托盘数据发送", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 托盘数据发送历史 {
            get {
                object obj = ResourceManager.GetObject("托盘数据发送历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 托盘管理 {
            get {
                object obj = ResourceManager.GetObject("托盘管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 执行测试 {
            get {
                object obj = ResourceManager.GetObject("执行测试", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 扫描 {
            get {
                object obj = ResourceManager.GetObject("扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 扫描优化包装 {
            get {
                object obj = ResourceManager.GetObject("扫描优化包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 扫描设置 {
            get {
                object obj = ResourceManager.GetObject("扫描设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次下达 {
            get {
                object obj = ResourceManager.GetObject("批次下达", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次余料 {
            get {
                object obj = ResourceManager.GetObject("批次余料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次历史 {
            get {
                object obj = ResourceManager.GetObject("批次历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次打印 {
            get {
                object obj = ResourceManager.GetObject("批次打印", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次生产任务下达 {
            get {
                object obj = ResourceManager.GetObject("批次生产任务下达", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次生产任务下达历史 {
            get {
                object obj = ResourceManager.GetObject("批次生产任务下达历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次确认 {
            get {
                object obj = ResourceManager.GetObject("批次确认", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次自动优化 {
            get {
                object obj = ResourceManager.GetObject("批次自动优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 批次设置 {
            get {
                object obj = ResourceManager.GetObject("批次设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价分组 {
            get {
                object obj = ResourceManager.GetObject("报价分组", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价分组设置 {
            get {
                object obj = ResourceManager.GetObject("报价分组设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价历史 {
            get {
                object obj = ResourceManager.GetObject("报价历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价审核 {
            get {
                object obj = ResourceManager.GetObject("报价审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价审核日志 {
            get {
                object obj = ResourceManager.GetObject("报价审核日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价录入 {
            get {
                object obj = ResourceManager.GetObject("报价录入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价数据源 {
            get {
                object obj = ResourceManager.GetObject("报价数据源", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价类型 {
            get {
                object obj = ResourceManager.GetObject("报价类型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价结果设计 {
            get {
                object obj = ResourceManager.GetObject("报价结果设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价设置 {
            get {
                object obj = ResourceManager.GetObject("报价设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价队列 {
            get {
                object obj = ResourceManager.GetObject("报价队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报价队列日志 {
            get {
                object obj = ResourceManager.GetObject("报价队列日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表Sql管理 {
            get {
                object obj = ResourceManager.GetObject("报表Sql管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表中心 {
            get {
                object obj = ResourceManager.GetObject("报表中心", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表导出 {
            get {
                object obj = ResourceManager.GetObject("报表导出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表设计 {
            get {
                object obj = ResourceManager.GetObject("报表设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表输出配置 {
            get {
                object obj = ResourceManager.GetObject("报表输出配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 报表预览 {
            get {
                object obj = ResourceManager.GetObject("报表预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 拆单分配 {
            get {
                object obj = ResourceManager.GetObject("拆单分配", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 拆单工作站 {
            get {
                object obj = ResourceManager.GetObject("拆单工作站", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 拆单日志 {
            get {
                object obj = ResourceManager.GetObject("拆单日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 指派 {
            get {
                object obj = ResourceManager.GetObject("指派", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 按钮操作自定义 {
            get {
                object obj = ResourceManager.GetObject("按钮操作自定义", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 按钮配置 {
            get {
                object obj = ResourceManager.GetObject("按钮配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 排产 {
            get {
                object obj = ResourceManager.GetObject("排产", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 排程设置 {
            get {
                object obj = ResourceManager.GetObject("排程设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 接口平台日志 {
            get {
                object obj = ResourceManager.GetObject("接口平台日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 推荐余料 {
            get {
                object obj = ResourceManager.GetObject("推荐余料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 提交 {
            get {
                object obj = ResourceManager.GetObject("提交", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 提交缺件 {
            get {
                object obj = ResourceManager.GetObject("提交缺件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 搜索 {
            get {
                object obj = ResourceManager.GetObject("搜索", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 撤包 {
            get {
                object obj = ResourceManager.GetObject("撤包", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 撤销 {
            get {
                object obj = ResourceManager.GetObject("撤销", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 撤销工单 {
            get {
                object obj = ResourceManager.GetObject("撤销工单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 撤销方案 {
            get {
                object obj = ResourceManager.GetObject("撤销方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 操作 {
            get {
                object obj = ResourceManager.GetObject("操作", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 改补单 {
            get {
                object obj = ResourceManager.GetObject("改补单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 效果图 {
            get {
                object obj = ResourceManager.GetObject("效果图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据同步 {
            get {
                object obj = ResourceManager.GetObject("数据同步", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据同步配置 {
            get {
                object obj = ResourceManager.GetObject("数据同步配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据备份 {
            get {
                object obj = ResourceManager.GetObject("数据备份", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据审核看板 {
            get {
                object obj = ResourceManager.GetObject("数据审核看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据库同步平台 {
            get {
                object obj = ResourceManager.GetObject("数据库同步平台", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据库规则配置 {
            get {
                object obj = ResourceManager.GetObject("数据库规则配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据库配置 {
            get {
                object obj = ResourceManager.GetObject("数据库配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据日志 {
            get {
                object obj = ResourceManager.GetObject("数据日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据溯源 {
            get {
                object obj = ResourceManager.GetObject("数据溯源", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据表输出 {
            get {
                object obj = ResourceManager.GetObject("数据表输出", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据追溯 {
            get {
                object obj = ResourceManager.GetObject("数据追溯", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 数据采集 {
            get {
                object obj = ResourceManager.GetObject("数据采集", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件传输 {
            get {
                object obj = ResourceManager.GetObject("文件传输", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件传输日志 {
            get {
                object obj = ResourceManager.GetObject("文件传输日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件传输队列 {
            get {
                object obj = ResourceManager.GetObject("文件传输队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件夹 {
            get {
                object obj = ResourceManager.GetObject("文件夹", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件导入 {
            get {
                object obj = ResourceManager.GetObject("文件导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文件日志 {
            get {
                object obj = ResourceManager.GetObject("文件日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 文档管理 {
            get {
                object obj = ResourceManager.GetObject("文档管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增 {
            get {
                object obj = ResourceManager.GetObject("新增", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增产品 {
            get {
                object obj = ResourceManager.GetObject("新增产品", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增子基础物料 {
            get {
                object obj = ResourceManager.GetObject("新增子基础物料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增子目录 {
            get {
                object obj = ResourceManager.GetObject("新增子目录", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增子级 {
            get {
                object obj = ResourceManager.GetObject("新增子级", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增报表 {
            get {
                object obj = ResourceManager.GetObject("新增报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增文件 {
            get {
                object obj = ResourceManager.GetObject("新增文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增文件_2 {
            get {
                object obj = ResourceManager.GetObject("新增文件_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增文件夹 {
            get {
                object obj = ResourceManager.GetObject("新增文件夹", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增目录 {
            get {
                object obj = ResourceManager.GetObject("新增目录", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 新增行 {
            get {
                object obj = ResourceManager.GetObject("新增行", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案优化队列 {
            get {
                object obj = ResourceManager.GetObject("方案优化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案工序统计看板 {
            get {
                object obj = ResourceManager.GetObject("方案工序统计看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案订单数量统计看板 {
            get {
                object obj = ResourceManager.GetObject("方案订单数量统计看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案调整 {
            get {
                object obj = ResourceManager.GetObject("方案调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案配置 {
            get {
                object obj = ResourceManager.GetObject("方案配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 方案面积统计看板 {
            get {
                object obj = ResourceManager.GetObject("方案面积统计看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 日志 {
            get {
                object obj = ResourceManager.GetObject("日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 显示产能 {
            get {
                object obj = ResourceManager.GetObject("显示产能", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 显示包装 {
            get {
                object obj = ResourceManager.GetObject("显示包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 显示组装图 {
            get {
                object obj = ResourceManager.GetObject("显示组装图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改工艺路线 {
            get {
                object obj = ResourceManager.GetObject("更改工艺路线", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改批次部件描述信息 {
            get {
                object obj = ResourceManager.GetObject("更改批次部件描述信息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改权限 {
            get {
                object obj = ResourceManager.GetObject("更改权限", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改皮肤 {
            get {
                object obj = ResourceManager.GetObject("更改皮肤", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改皮肤1 {
            get {
                object obj = ResourceManager.GetObject("更改皮肤1", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更改车间 {
            get {
                object obj = ResourceManager.GetObject("更改车间", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更新 {
            get {
                object obj = ResourceManager.GetObject("更新", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更新数据库 {
            get {
                object obj = ResourceManager.GetObject("更新数据库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更新日志 {
            get {
                object obj = ResourceManager.GetObject("更新日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更新日志_2 {
            get {
                object obj = ResourceManager.GetObject("更新日志_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 更新日志_3 {
            get {
                object obj = ResourceManager.GetObject("更新日志_3", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] 未读消息 {
            get {
                object obj = ResourceManager.GetObject("未读消息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 机器测试 {
            get {
                object obj = ResourceManager.GetObject("机器测试", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 机器设置 {
            get {
                object obj = ResourceManager.GetObject("机器设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 机器资料 {
            get {
                object obj = ResourceManager.GetObject("机器资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 材料参数 {
            get {
                object obj = ResourceManager.GetObject("材料参数", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 板材库 {
            get {
                object obj = ResourceManager.GetObject("板材库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 板材库资料 {
            get {
                object obj = ResourceManager.GetObject("板材库资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看 {
            get {
                object obj = ResourceManager.GetObject("查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看Dwg {
            get {
                object obj = ResourceManager.GetObject("查看Dwg", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看JSON检测结果 {
            get {
                object obj = ResourceManager.GetObject("查看JSON检测结果", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看优化锯切图 {
            get {
                object obj = ResourceManager.GetObject("查看优化锯切图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看判责 {
            get {
                object obj = ResourceManager.GetObject("查看判责", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看判责_2 {
            get {
                object obj = ResourceManager.GetObject("查看判责_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看历史 {
            get {
                object obj = ResourceManager.GetObject("查看历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看反面Mpr {
            get {
                object obj = ResourceManager.GetObject("查看反面Mpr", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看图纸 {
            get {
                object obj = ResourceManager.GetObject("查看图纸", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看图纸_2 {
            get {
                object obj = ResourceManager.GetObject("查看图纸_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看图纸部件 {
            get {
                object obj = ResourceManager.GetObject("查看图纸部件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看审单日志 {
            get {
                object obj = ResourceManager.GetObject("查看审单日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看审单日志_2 {
            get {
                object obj = ResourceManager.GetObject("查看审单日志_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看审核 {
            get {
                object obj = ResourceManager.GetObject("查看审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看审核_2 {
            get {
                object obj = ResourceManager.GetObject("查看审核_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看所有 {
            get {
                object obj = ResourceManager.GetObject("查看所有", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看批次工单 {
            get {
                object obj = ResourceManager.GetObject("查看批次工单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看批次工单_2 {
            get {
                object obj = ResourceManager.GetObject("查看批次工单_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看报价 {
            get {
                object obj = ResourceManager.GetObject("查看报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看未扫描板件 {
            get {
                object obj = ResourceManager.GetObject("查看未扫描板件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看正面Mpr {
            get {
                object obj = ResourceManager.GetObject("查看正面Mpr", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看订单包明细 {
            get {
                object obj = ResourceManager.GetObject("查看订单包明细", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查看附件 {
            get {
                object obj = ResourceManager.GetObject("查看附件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 查询 {
            get {
                object obj = ResourceManager.GetObject("查询", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准件匹配规则 {
            get {
                object obj = ResourceManager.GetObject("标准件匹配规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准件补件 {
            get {
                object obj = ResourceManager.GetObject("标准件补件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准件设置 {
            get {
                object obj = ResourceManager.GetObject("标准件设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准单设置 {
            get {
                object obj = ResourceManager.GetObject("标准单设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准品包装 {
            get {
                object obj = ResourceManager.GetObject("标准品包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准品包装图 {
            get {
                object obj = ResourceManager.GetObject("标准品包装图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标准品补件 {
            get {
                object obj = ResourceManager.GetObject("标准品补件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 标签模板 {
            get {
                object obj = ResourceManager.GetObject("标签模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 校验规则设置 {
            get {
                object obj = ResourceManager.GetObject("校验规则设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 校验设置 {
            get {
                object obj = ResourceManager.GetObject("校验设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 根据订单明细导入 {
            get {
                object obj = ResourceManager.GetObject("根据订单明细导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 模块注册 {
            get {
                object obj = ResourceManager.GetObject("模块注册", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 模糊查询过滤 {
            get {
                object obj = ResourceManager.GetObject("模糊查询过滤", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 汇总 {
            get {
                object obj = ResourceManager.GetObject("汇总", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 注释 {
            get {
                object obj = ResourceManager.GetObject("注释", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 注销 {
            get {
                object obj = ResourceManager.GetObject("注销", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 流程日志 {
            get {
                object obj = ResourceManager.GetObject("流程日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Byte[].
        /// </summary>
        public static byte[] 测试 {
            get {
                object obj = ResourceManager.GetObject("测试", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 测试iX工作站是否连通 {
            get {
                object obj = ResourceManager.GetObject("测试iX工作站是否连通", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 消息 {
            get {
                object obj = ResourceManager.GetObject("消息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加 {
            get {
                object obj = ResourceManager.GetObject("添加", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加iX工作站 {
            get {
                object obj = ResourceManager.GetObject("添加iX工作站", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加iX工作站数据库管理 {
            get {
                object obj = ResourceManager.GetObject("添加iX工作站数据库管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加子仓库 {
            get {
                object obj = ResourceManager.GetObject("添加子仓库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加子机构 {
            get {
                object obj = ResourceManager.GetObject("添加子机构", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加子规则 {
            get {
                object obj = ResourceManager.GetObject("添加子规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加工厂用户 {
            get {
                object obj = ResourceManager.GetObject("添加工厂用户", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加成员 {
            get {
                object obj = ResourceManager.GetObject("添加成员", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加文件传输队列 {
            get {
                object obj = ResourceManager.GetObject("添加文件传输队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加新列 {
            get {
                object obj = ResourceManager.GetObject("添加新列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加根机构 {
            get {
                object obj = ResourceManager.GetObject("添加根机构", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 添加角色 {
            get {
                object obj = ResourceManager.GetObject("添加角色", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空 {
            get {
                object obj = ResourceManager.GetObject("清空", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空全部板材 {
            get {
                object obj = ResourceManager.GetObject("清空全部板材", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空判责 {
            get {
                object obj = ResourceManager.GetObject("清空判责", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空反面条码 {
            get {
                object obj = ResourceManager.GetObject("清空反面条码", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空正面条码 {
            get {
                object obj = ResourceManager.GetObject("清空正面条码", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清空队列 {
            get {
                object obj = ResourceManager.GetObject("清空队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 清除 {
            get {
                object obj = ResourceManager.GetObject("清除", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 版本 {
            get {
                object obj = ResourceManager.GetObject("版本", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 版本信息 {
            get {
                object obj = ResourceManager.GetObject("版本信息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 物料映射 {
            get {
                object obj = ResourceManager.GetObject("物料映射", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 物料管理 {
            get {
                object obj = ResourceManager.GetObject("物料管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 物料计算 {
            get {
                object obj = ResourceManager.GetObject("物料计算", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产优化 {
            get {
                object obj = ResourceManager.GetObject("生产优化", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产列表 {
            get {
                object obj = ResourceManager.GetObject("生产列表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产工单 {
            get {
                object obj = ResourceManager.GetObject("生产工单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产批次 {
            get {
                object obj = ResourceManager.GetObject("生产批次", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产批次日历 {
            get {
                object obj = ResourceManager.GetObject("生产批次日历", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产排程 {
            get {
                object obj = ResourceManager.GetObject("生产排程", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产方案调整 {
            get {
                object obj = ResourceManager.GetObject("生产方案调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产线管理 {
            get {
                object obj = ResourceManager.GetObject("生产线管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生产配板 {
            get {
                object obj = ResourceManager.GetObject("生产配板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成MPR {
            get {
                object obj = ResourceManager.GetObject("生成MPR", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成包装 {
            get {
                object obj = ResourceManager.GetObject("生成包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成售后单 {
            get {
                object obj = ResourceManager.GetObject("生成售后单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成外协包装 {
            get {
                object obj = ResourceManager.GetObject("生成外协包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成工资 {
            get {
                object obj = ResourceManager.GetObject("生成工资", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成批次 {
            get {
                object obj = ResourceManager.GetObject("生成批次", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成报价 {
            get {
                object obj = ResourceManager.GetObject("生成报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成补件数据 {
            get {
                object obj = ResourceManager.GetObject("生成补件数据", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 生成采购单 {
            get {
                object obj = ResourceManager.GetObject("生成采购单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 用户信息 {
            get {
                object obj = ResourceManager.GetObject("用户信息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 用户管理 {
            get {
                object obj = ResourceManager.GetObject("用户管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 用户语言设置 {
            get {
                object obj = ResourceManager.GetObject("用户语言设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 皮肤 {
            get {
                object obj = ResourceManager.GetObject("皮肤", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 看板 {
            get {
                object obj = ResourceManager.GetObject("看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 看板文件 {
            get {
                object obj = ResourceManager.GetObject("看板文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 确_定 {
            get {
                object obj = ResourceManager.GetObject("确 定", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 确定入库 {
            get {
                object obj = ResourceManager.GetObject("确定入库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 确定出库 {
            get {
                object obj = ResourceManager.GetObject("确定出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 确认 {
            get {
                object obj = ResourceManager.GetObject("确认", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 确认出库 {
            get {
                object obj = ResourceManager.GetObject("确认出库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 移交 {
            get {
                object obj = ResourceManager.GetObject("移交", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 移除 {
            get {
                object obj = ResourceManager.GetObject("移除", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 移除行 {
            get {
                object obj = ResourceManager.GetObject("移除行", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 移除附件 {
            get {
                object obj = ResourceManager.GetObject("移除附件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 窄条填充 {
            get {
                object obj = ResourceManager.GetObject("窄条填充", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 窄条填充日志 {
            get {
                object obj = ResourceManager.GetObject("窄条填充日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 窄条填充设置 {
            get {
                object obj = ResourceManager.GetObject("窄条填充设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 立体料仓发送历史 {
            get {
                object obj = ResourceManager.GetObject("立体料仓发送历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 立体料仓配板 {
            get {
                object obj = ResourceManager.GetObject("立体料仓配板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 签到 {
            get {
                object obj = ResourceManager.GetObject("签到", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 签退 {
            get {
                object obj = ResourceManager.GetObject("签退", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料池 {
            get {
                object obj = ResourceManager.GetObject("算料池", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料结果 {
            get {
                object obj = ResourceManager.GetObject("算料结果", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料过滤设置 {
            get {
                object obj = ResourceManager.GetObject("算料过滤设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料队列 {
            get {
                object obj = ResourceManager.GetObject("算料队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料队列历史 {
            get {
                object obj = ResourceManager.GetObject("算料队列历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 算料队列日志 {
            get {
                object obj = ResourceManager.GetObject("算料队列日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 纸箱打印日志 {
            get {
                object obj = ResourceManager.GetObject("纸箱打印日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 纸箱机标签_CSV打印 {
            get {
                object obj = ResourceManager.GetObject("纸箱机标签_CSV打印", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组合物料 {
            get {
                object obj = ResourceManager.GetObject("组合物料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组织机构管理 {
            get {
                object obj = ResourceManager.GetObject("组织机构管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组织管理 {
            get {
                object obj = ResourceManager.GetObject("组织管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组装 {
            get {
                object obj = ResourceManager.GetObject("组装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组装扫描 {
            get {
                object obj = ResourceManager.GetObject("组装扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组装预览 {
            get {
                object obj = ResourceManager.GetObject("组装预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 组装预览检查 {
            get {
                object obj = ResourceManager.GetObject("组装预览检查", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 细项修改 {
            get {
                object obj = ResourceManager.GetObject("细项修改", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 细项删除 {
            get {
                object obj = ResourceManager.GetObject("细项删除", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 细项追加 {
            get {
                object obj = ResourceManager.GetObject("细项追加", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 绑定供应商 {
            get {
                object obj = ResourceManager.GetObject("绑定供应商", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 结束 {
            get {
                object obj = ResourceManager.GetObject("结束", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 结案 {
            get {
                object obj = ResourceManager.GetObject("结案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 结算方式管理 {
            get {
                object obj = ResourceManager.GetObject("结算方式管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 统计 {
            get {
                object obj = ResourceManager.GetObject("统计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 编码规则 {
            get {
                object obj = ResourceManager.GetObject("编码规则", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 编辑 {
            get {
                object obj = ResourceManager.GetObject("编辑", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 编辑判责 {
            get {
                object obj = ResourceManager.GetObject("编辑判责", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 编辑判责_2 {
            get {
                object obj = ResourceManager.GetObject("编辑判责_2", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 编辑行 {
            get {
                object obj = ResourceManager.GetObject("编辑行", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动分配设置 {
            get {
                object obj = ResourceManager.GetObject("自动分配设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动导出报表 {
            get {
                object obj = ResourceManager.GetObject("自动导出报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动导单 {
            get {
                object obj = ResourceManager.GetObject("自动导单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动拆单 {
            get {
                object obj = ResourceManager.GetObject("自动拆单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动检查JSON {
            get {
                object obj = ResourceManager.GetObject("自动检查JSON", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自动输出报表 {
            get {
                object obj = ResourceManager.GetObject("自动输出报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自定义 {
            get {
                object obj = ResourceManager.GetObject("自定义", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自定义列 {
            get {
                object obj = ResourceManager.GetObject("自定义列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自定义列_可拖拽排序_ {
            get {
                object obj = ResourceManager.GetObject("自定义列(可拖拽排序)", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自定义系数 {
            get {
                object obj = ResourceManager.GetObject("自定义系数", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 自定义菜单 {
            get {
                object obj = ResourceManager.GetObject("自定义菜单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 营销自动计算 {
            get {
                object obj = ResourceManager.GetObject("营销自动计算", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 营销返利设置 {
            get {
                object obj = ResourceManager.GetObject("营销返利设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 虚拟料仓_窄条填充优化日志 {
            get {
                object obj = ResourceManager.GetObject("虚拟料仓&窄条填充优化日志", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 虚拟料仓_窄条填充优化设置 {
            get {
                object obj = ResourceManager.GetObject("虚拟料仓&窄条填充优化设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 虚拟料仓_窄条填充优化队列 {
            get {
                object obj = ResourceManager.GetObject("虚拟料仓&窄条填充优化队列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 规则审核 {
            get {
                object obj = ResourceManager.GetObject("规则审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 规则引擎 {
            get {
                object obj = ResourceManager.GetObject("规则引擎", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 角色管理 {
            get {
                object obj = ResourceManager.GetObject("角色管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 解单导入 {
            get {
                object obj = ResourceManager.GetObject("解单导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 解绑供应商 {
            get {
                object obj = ResourceManager.GetObject("解绑供应商", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 解锁 {
            get {
                object obj = ResourceManager.GetObject("解锁", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单分配 {
            get {
                object obj = ResourceManager.GetObject("订单分配", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单创建批次 {
            get {
                object obj = ResourceManager.GetObject("订单创建批次", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单历史 {
            get {
                object obj = ResourceManager.GetObject("订单历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单处理 {
            get {
                object obj = ResourceManager.GetObject("订单处理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单审核 {
            get {
                object obj = ResourceManager.GetObject("订单审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单导入 {
            get {
                object obj = ResourceManager.GetObject("订单导入", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单数据清理 {
            get {
                object obj = ResourceManager.GetObject("订单数据清理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单文件同步 {
            get {
                object obj = ResourceManager.GetObject("订单文件同步", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单方案信息 {
            get {
                object obj = ResourceManager.GetObject("订单方案信息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单方案池 {
            get {
                object obj = ResourceManager.GetObject("订单方案池", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单查看 {
            get {
                object obj = ResourceManager.GetObject("订单查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单池 {
            get {
                object obj = ResourceManager.GetObject("订单池", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单状态看板 {
            get {
                object obj = ResourceManager.GetObject("订单状态看板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单状态追踪 {
            get {
                object obj = ResourceManager.GetObject("订单状态追踪", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单甘特图 {
            get {
                object obj = ResourceManager.GetObject("订单甘特图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单追踪 {
            get {
                object obj = ResourceManager.GetObject("订单追踪", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单需求 {
            get {
                object obj = ResourceManager.GetObject("订单需求", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 订单驳回 {
            get {
                object obj = ResourceManager.GetObject("订单驳回", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 认领 {
            get {
                object obj = ResourceManager.GetObject("认领", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设备员工资料 {
            get {
                object obj = ResourceManager.GetObject("设备员工资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设备资料 {
            get {
                object obj = ResourceManager.GetObject("设备资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设备采集 {
            get {
                object obj = ResourceManager.GetObject("设备采集", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设置 {
            get {
                object obj = ResourceManager.GetObject("设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设置加急 {
            get {
                object obj = ResourceManager.GetObject("设置加急", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设置管理 {
            get {
                object obj = ResourceManager.GetObject("设置管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设计报表 {
            get {
                object obj = ResourceManager.GetObject("设计报表", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 设计方案审核 {
            get {
                object obj = ResourceManager.GetObject("设计方案审核", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 详情 {
            get {
                object obj = ResourceManager.GetObject("详情", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 读取 {
            get {
                object obj = ResourceManager.GetObject("读取", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 读取CutRite板材库 {
            get {
                object obj = ResourceManager.GetObject("读取CutRite板材库", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 读取MDB {
            get {
                object obj = ResourceManager.GetObject("读取MDB", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 读取Saw文件 {
            get {
                object obj = ResourceManager.GetObject("读取Saw文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 调整工厂 {
            get {
                object obj = ResourceManager.GetObject("调整工厂", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 调整方案 {
            get {
                object obj = ResourceManager.GetObject("调整方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 质检分类 {
            get {
                object obj = ResourceManager.GetObject("质检分类", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 质检单 {
            get {
                object obj = ResourceManager.GetObject("质检单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 质检单历史 {
            get {
                object obj = ResourceManager.GetObject("质检单历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 质检扫描 {
            get {
                object obj = ResourceManager.GetObject("质检扫描", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 质检查看 {
            get {
                object obj = ResourceManager.GetObject("质检查看", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 路径设置 {
            get {
                object obj = ResourceManager.GetObject("路径设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 车间产能图 {
            get {
                object obj = ResourceManager.GetObject("车间产能图", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 车间产能图设计 {
            get {
                object obj = ResourceManager.GetObject("车间产能图设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 车间资料 {
            get {
                object obj = ResourceManager.GetObject("车间资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 过滤条件 {
            get {
                object obj = ResourceManager.GetObject("过滤条件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 还原 {
            get {
                object obj = ResourceManager.GetObject("还原", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 还原列 {
            get {
                object obj = ResourceManager.GetObject("还原列", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 退货单 {
            get {
                object obj = ResourceManager.GetObject("退货单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 选中 {
            get {
                object obj = ResourceManager.GetObject("选中", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 选择 {
            get {
                object obj = ResourceManager.GetObject("选择", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 选择文件 {
            get {
                object obj = ResourceManager.GetObject("选择文件", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 通知消息 {
            get {
                object obj = ResourceManager.GetObject("通知消息", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 部件附加信息映射 {
            get {
                object obj = ResourceManager.GetObject("部件附加信息映射", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 部门管理 {
            get {
                object obj = ResourceManager.GetObject("部门管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 部门设置 {
            get {
                object obj = ResourceManager.GetObject("部门设置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 配板历史 {
            get {
                object obj = ResourceManager.GetObject("配板历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购入库单 {
            get {
                object obj = ResourceManager.GetObject("采购入库单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购单 {
            get {
                object obj = ResourceManager.GetObject("采购单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购单历史 {
            get {
                object obj = ResourceManager.GetObject("采购单历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购周期类型 {
            get {
                object obj = ResourceManager.GetObject("采购周期类型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购类型 {
            get {
                object obj = ResourceManager.GetObject("采购类型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采购需求 {
            get {
                object obj = ResourceManager.GetObject("采购需求", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 采集时间间隔_秒_ {
            get {
                object obj = ResourceManager.GetObject("采集时间间隔_秒_", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重命名 {
            get {
                object obj = ResourceManager.GetObject("重命名", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重拆 {
            get {
                object obj = ResourceManager.GetObject("重拆", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重新生成包装 {
            get {
                object obj = ResourceManager.GetObject("重新生成包装", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重新设计 {
            get {
                object obj = ResourceManager.GetObject("重新设计", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重置 {
            get {
                object obj = ResourceManager.GetObject("重置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 重置分发 {
            get {
                object obj = ResourceManager.GetObject("重置分发", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 量化数据资料 {
            get {
                object obj = ResourceManager.GetObject("量化数据资料", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 销售订单报价 {
            get {
                object obj = ResourceManager.GetObject("销售订单报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 销售订单预报价 {
            get {
                object obj = ResourceManager.GetObject("销售订单预报价", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 销售驳回 {
            get {
                object obj = ResourceManager.GetObject("销售驳回", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 锁定 {
            get {
                object obj = ResourceManager.GetObject("锁定", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 锯机参数 {
            get {
                object obj = ResourceManager.GetObject("锯机参数", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 零单封边加工顺序模板 {
            get {
                object obj = ResourceManager.GetObject("零单封边加工顺序模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 零单封边开槽模板 {
            get {
                object obj = ResourceManager.GetObject("零单封边开槽模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 零单封边程序模板 {
            get {
                object obj = ResourceManager.GetObject("零单封边程序模板", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 页面配置 {
            get {
                object obj = ResourceManager.GetObject("页面配置", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 项目管理 {
            get {
                object obj = ResourceManager.GetObject("项目管理", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 项目管理历史 {
            get {
                object obj = ResourceManager.GetObject("项目管理历史", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预分包检查 {
            get {
                object obj = ResourceManager.GetObject("预分包检查", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预约发货 {
            get {
                object obj = ResourceManager.GetObject("预约发货", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预约指派 {
            get {
                object obj = ResourceManager.GetObject("预约指派", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预约派车 {
            get {
                object obj = ResourceManager.GetObject("预约派车", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预览 {
            get {
                object obj = ResourceManager.GetObject("预览", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 预览及调整 {
            get {
                object obj = ResourceManager.GetObject("预览及调整", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 领料出库单 {
            get {
                object obj = ResourceManager.GetObject("领料出库单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 领料单 {
            get {
                object obj = ResourceManager.GetObject("领料单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 领料类型 {
            get {
                object obj = ResourceManager.GetObject("领料类型", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 颜色优先级 {
            get {
                object obj = ResourceManager.GetObject("颜色优先级", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 驳回 {
            get {
                object obj = ResourceManager.GetObject("驳回", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 驳回方案 {
            get {
                object obj = ResourceManager.GetObject("驳回方案", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 驳回补单 {
            get {
                object obj = ResourceManager.GetObject("驳回补单", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] 高级搜索 {
            get {
                object obj = ResourceManager.GetObject("高级搜索", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
