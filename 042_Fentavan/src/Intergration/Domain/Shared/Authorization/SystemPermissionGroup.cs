/*
 * Defines string constants grouped into eighteen nested classes, one per area such as system
 * settings, orders, optimization, workshop and shipment. Each nested class has a Default key for
 * the area itself and further keys for its sub-areas. A reference such as
 * SystemPermissionGroup.OrderManage.SalesOrderManager yields the string value "SalesOrder". There
 * is no state, behaviour or required call order, because the classes only scope the names. Every
 * member is const, so its value is compiled into each referencing assembly, and a changed value
 * reaches other assemblies only once they are rebuilt.
 */
using System;
namespace Fentavan.Intergration.Domain.Shared.Authorization
{
	/// <summary>
	/// The outer class and every nested class are ordinary non-static classes with no instance
	/// members. Creating one gives an empty object, so only their constants matter.
	/// </summary>
	public class SystemPermissionGroup
	{
		public class SystemSetting
		{
			/// <summary>
			/// Every nested class has a Default constant. Here it equals the class name, but
			/// AuditOrderManage and AboutManage use shorter values, so Default cannot be derived
			/// from the class name.
			/// </summary>
			public const string Default = "SystemSetting";
			public const string SystemUserSetting = "SystemUserSetting";
			public const string SystemBasicSetting = "SystemBasicSetting";
			public const string SystemFactorySetting = "SystemFactorySetting";
			public const string SystemWarehouseSetting = "SystemWarehouseSetting";
			public const string SystemSplitOrderSetting = "SystemSplitOrderSetting";
			public const string SystemStandardSetting = "SystemStandardSetting";
			public const string SystemDataSetting = "SystemDataSetting";
			public const string AfterSalesSetting = "AfterSalesSetting";
			public const string SystemRetailOrderEdgeSetting = "SystemRetailOrderEdgeSetting";
			public const string SystemProjectOrderEdgeSetting = "SystemProjectOrderEdgeSetting";
			/// <summary>
			/// The field name and value diverge for this constant and the next two. A key must be
			/// matched against the value ("CustomMenu"), never rebuilt from the field name.
			/// </summary>
			public const string CustomizeMenus = "CustomMenu";
			public const string EventHubSetting = "EventHubs";
			public const string WorkflowSetting = "WorkFlowManagement";
			/// <summary>
			/// This key sits in SystemSetting although EngineeringManage holds the other
			/// Engineering keys. Moving it would change the C# path callers compile against, not
			/// its value.
			/// </summary>
			public const string EngineeringEdge = "EngineeringEdge";
		}

		public class OrderManage
		{
			public const string Default = "OrderManage";
			public const string ContractOrderManager = "ContractOrder";
			public const string SalesOrderManager = "SalesOrder";
			/// <summary>
			/// The value reverses the word order of the field name: "OrderManagerQuote", not
			/// "OrderQuoteManager".
			/// </summary>
			public const string OrderQuoteManager = "OrderManagerQuote";
			public const string OrderManagerAfterQuotes = "OrderManagerAfterQuotes";
			public const string OrderManagerQuoteSetting = "OrderManagerQuoteSetting";
			public const string FinancialStatement = "FinancialStatement";
			public const string MarketingManagement = "MarketingManagement";
		}

		public class CRMManage
		{
			public const string Default = "CRMManage";
			public const string StoreManagement = "StoreManagement";
			public const string OrderManagement = "OrderManagement";
			public const string CRMContractManagement = "CRMContractManagement";
			public const string CRMBillManagement = "CRMBillManagement";
			public const string CollaborationPlatform = "CollaborationPlatform";
		}

		public class SplitOrderManage
		{
			public const string Default = "SplitOrderManage";
			public const string AutoSplitOrder = "AutoSplitOrder";
			public const string ManualImportOrder = "ManualImportOrder";
			public const string AutoImportOrder = "AutoImportOrder";
			public const string SplitOrderDataSync = "SplitOrderDataSync";
			public const string SplitOrderIXDataSync = "SplitOrderIXDataSync";
			public const string SplitOrderDALLEREL = "SplitOrderDALLEREL";
			/// <summary>
			/// The field name is spelled CatalogManagentments while the value is just "Catalog".
			/// Renaming the field breaks callers that compile against it but leaves the key
			/// unchanged.
			/// </summary>
			public const string CatalogManagentments = "Catalog";
			public const string MaterialCalculation = "MaterialCalculation";
		}

		public class AuditOrderManage
		{
			/// <summary>
			/// Default is "AuditOrder", not the class name, and JsonCheck carries the "AuditOrder"
			/// prefix in its value.
			/// </summary>
			public const string Default = "AuditOrder";
			public const string OrderAuditOrder = "OrderAuditOrder";
			public const string JsonCheck = "AuditOrderJsonCheck";
		}

		public class CustomizeProjectManage
		{
			public const string Default = "CustomizeProjectManage";
			public const string Optimization = "CustomizeProjectOptimization";
			public const string CustomizeProject = "CustomizeProject";
			public const string CustomizeProjectWcc = "CustomizeProjectWcc";
			public const string CustomizeProjectEdge = "CustomizeProjectEdge";
		}

		public class AboutManage
		{
			public const string Default = "About";
			public const string Logs = "AboutLogs";
			/// <summary>
			/// Notifications maps to "MessageService", a value unrelated to its field name.
			/// </summary>
			public const string Notifications = "MessageService";
		}

		public class EngineeringManage
		{
			public const string Default = "EngineeringManage";
			public const string EngineeringBasicSetting = "EngineeringBasicSetting";
			public const string EngineeringProject = "EngineeringProject";
			public const string EngineeringScheduling = "EngineeringScheduling";
			public const string EngineeringWorkshop = "EngineeringWorkshop";
			public const string EngineeringPackage = "EngineeringPackage";
			public const string EngineeringMathSilo = "EngineeringMathSilo";
			public const string EngineeringShipping = "EngineeringShipping";
		}

		public class OptimizationManage
		{
			public const string Default = "OptimizationManage";
			public const string OptimizationSetting = "OptimizationSetting";
			public const string SurplusMaterial = "SurplusMaterial";
			public const string AutoOptimization = "AutoOptimization";
			public const string SplitSaw = "SplitSaw";
			public const string FillOptimization = "FillOptimization";
			public const string WorkPiece = "WorkPiece";
			public const string StripFill = "StripFill";
			public const string VirtualStorage = "VirtualStorage";
			public const string SawOffcutConvert = "SawOffcutConvert";
			/// <summary>
			/// "OptimizeEngine" differs from OptimizeEngineManage.Default ("OptimizeEngineManage"),
			/// so the two are separate keys.
			/// </summary>
			public const string OptimizeEngine = "OptimizeEngine";
		}

		public class PackageManage
		{
			public const string Default = "PackageManage";
			public const string RuleSetting = "RuleSetting";
			public const string PackageScan = "PackageScan";
			public const string StandardPaScan = "StandardOrderPackageScan";
		}

		public class WorkShopManage
		{
			public const string Default = "WorkShopManage";
			public const string WorkOrderManagement = "WorkOrderManagement";
			/// <summary>
			/// "Machine" drops the Workshop prefix that its field name carries.
			/// </summary>
			public const string WorkshopMachine = "Machine";
			public const string CatalogProductManagement = "CatalogProduct";
			public const string WorkShopScan = "WorkShopScan";
			public const string FileTransfer = "WorkShopFileTransfer";
			public const string MathSilo = "WorkShopMathSilo";
		}

		public class SchedulingManage
		{
			public const string Default = "SchedulingManage";
			public const string ProductionSetting = "ProductionSetting";
			public const string ProductionScheduling = "ProductionScheduling";
		}

		public class KanbanReportManage
		{
			public const string Default = "KanbanReportManage";
			/// <summary>
			/// ReportSetting's value is "Report", without the Setting suffix.
			/// </summary>
			public const string ReportSetting = "Report";
			public const string ReportStatis = "ReportStatis";
			public const string DataV = "DataV";
			public const string KanbanManager = "KanbanManager";
			public const string OffCutManagement = "OffCutManagement";
		}

		public class AfterSalesManage
		{
			public const string Default = "AfterSalesManage";
			public const string Install = "Installation";
			/// <summary>
			/// Exception holds "AfterSales", which is distinct from SystemSetting.AfterSalesSetting
			/// ("AfterSalesSetting"), so the two are separate keys.
			/// </summary>
			public const string Exception = "AfterSales";
		}

		public class WarehouseManage
		{
			public const string Default = "WarehouseManage";
			public const string BaseMateriels = "BaseMateriels";
			public const string Supplier = "Supplier";
			public const string Inventory = "Inventory";
			public const string Purchase = "Purchase";
			public const string InOutBound = "InOutBound";
			public const string PaymentOrders = "PaymentOrders";
		}

		public class ShipmentManage
		{
			public const string Default = "ShipmentManage";
			public const string ShipmentManages = "ShipmentManages";
			public const string DeliverySettings = "DeliverySettings";
			public const string DeliveryPlans = "DeliveryPlans";
			public const string DeliveryPlanHistorys = "DeliveryPlanHistorys";
			public const string DeliveryAppointments = "DeliveryAppointments";
		}

		public class OptimizeEngineManage
		{
			public const string Default = "OptimizeEngineManage";
			public const string OptimizeEngineSetup = "OptimizeEngineSetup";
			public const string OptimizeEngineLog = "OptimizeEngineLog";
			public const string OptimizeDataMaintenance = "OptimizeDataMaintenance";
			public const string OptimizeInternalTestingTool = "OptimizeInternalTestingTool";
		}

		public class StandardOrderManage
		{
			public const string Default = "StandardOrderManage";
			/// <summary>
			/// Sub-keys here use a dotted "StandardOrder." prefix, whereas Default is
			/// "StandardOrderManage" without the dot. No other group in the class uses dots.
			/// </summary>
			public const string ProductManagement = "StandardOrder.ProductManagement";
			public const string BasicSetting = "StandardOrder.BasicSetting";
			public const string OrderManages = "StandardOrder.OrderManages";
			public const string SchedulingManagement = "StandardOrder.SchedulingManagement";
			public const string QualityInspectionManagement = "StandardOrder.QualityInspectionManagement";
		}
	}
}
