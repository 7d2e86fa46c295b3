/*
 * Defines the permission names of the warehouse module as compile-time string constants, with one
 * nested class per feature area. Each name is built from GroupName, a dot and a feature segment,
 * and action names are mostly the feature's Default followed by another dot and the action, as in
 * Warehouse.Trays.Edit. GetAll gathers every public constant by reflection so all names can be
 * listed in one array. Because const values are copied into referencing assemblies at compile
 * time, changing a value here also requires rebuilding those assemblies.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Warehouse.Permissions
{
    public class WarehousePermissions
    {
        /// <summary>
        /// Root prefix for the names below. As a public constant itself, it is also among GetAll's
        /// results, so the returned array holds the bare value Warehouse besides the full
        /// permission names.
        /// </summary>
        public const string GroupName = "Warehouse";

        /// <summary>
        /// Returns the values of the public constants of this class and its public nested classes
        /// through ABP's ReflectionHelper. A constant added to any nested class is picked up
        /// without editing this method. The order follows reflection and is not something to rely
        /// on.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(WarehousePermissions));
        }
        /// <summary>
        /// Storehouse permissions. Besides create, edit and delete, it separates warehouse
        /// creation, one-click shelf creation, child creation, import, export and label export,
        /// each granted by its own name.
        /// </summary>
        public class Storehouses
        {
            /// <summary>
            /// Evaluates at compile time to Warehouse.Storehouses; the other names here add one
            /// more segment, for instance Warehouse.Storehouses.ExportLabel.
            /// </summary>
            public const string Default = GroupName + ".Storehouses";
            public const string AddWarehouse = GroupName + ".Storehouses.AddWarehouse";
            public const string OneClickAddShelf = GroupName + ".Storehouses.OneClickAddShelf";
            public const string Edit = GroupName + ".Storehouses.Edit";
            public const string Create = GroupName + ".Storehouses.Create";
            public const string Delete = GroupName + ".Storehouses.Delete";
            public const string Export = GroupName + ".Storehouses.Export";
            public const string Import = GroupName + ".Storehouses.Import";
            public const string AddChild = GroupName + ".Storehouses.AddChild";
            public const string ExportLabel = GroupName + ".Storehouses.ExportLabel";
            
        }
        /// <summary>
        /// Shows the four-name pattern used by many classes below: the Default view name plus
        /// Create, Edit and Delete, e.g. Warehouse.Trays.Delete.
        /// </summary>
        public class Trays
        {
            public const string Default  = GroupName + ".Trays";
            public const string Edit     =  GroupName +".Trays.Edit";
            public const string Create   =  GroupName +".Trays.Create";
            public const string Delete   =  GroupName +".Trays.Delete";
        }
        /// <summary>
        /// Same four-name pattern as Trays, under the Units segment.
        /// </summary>
        public class Units
        {
            public const string Default  = GroupName + ".Units";
            public const string Edit     =  GroupName +".Units.Edit";
            public const string Create   =  GroupName +".Units.Create";
            public const string Delete   =  GroupName +".Units.Delete";
        }
        /// <summary>
        /// Base materiel names cover the four-name pattern plus child creation, approval, supplier
        /// binding and unbinding, board loading, import, viewing and two separate export names.
        /// Export yields Warehouse.BaseMateriels.Export and ExportData yields
        /// Warehouse.BaseMateriels.ExportData, so holding one does not imply the other.
        /// </summary>
        public class BaseMateriels
        {
            public const string Default  = GroupName + ".BaseMateriels";
            public const string Edit     =  GroupName +".BaseMateriels.Edit";
            public const string Create   =  GroupName +".BaseMateriels.Create";
            public const string Delete   =  GroupName +".BaseMateriels.Delete";
            public const string AddChild   =  GroupName +".BaseMateriels.AddChild";
            public const string Approval   =  GroupName +".BaseMateriels.Approval";
            public const string BindSupplier   =  GroupName +".BaseMateriels.BindSupplier";
            public const string UnbindSupplier   =  GroupName +".BaseMateriels.UnbindSupplier";
            public const string LoadOptimizeBoard   =  GroupName +".BaseMateriels.LoadOptimizeBoard";
            public const string Export   =  GroupName +".BaseMateriels.Export";
            public const string Import   =  GroupName +".BaseMateriels.Import";
            public const string Look   =  GroupName +".BaseMateriels.Look";
            public const string ExportData = GroupName + ".BaseMateriels.ExportData";
        }
        /// <summary>
        /// Warehouse and supplier settlement modes are separate classes with distinct segments, so
        /// a grant on Warehouse.WarehouseSettlementModes.Edit is unrelated to
        /// Warehouse.SupplierSettlementModes.Edit.
        /// </summary>
        public class WarehouseSettlementModes
        {
            public const string Default = GroupName + ".WarehouseSettlementModes";
            public const string Edit = GroupName + ".WarehouseSettlementModes.Edit";
            public const string Create = GroupName + ".WarehouseSettlementModes.Create";
            public const string Delete = GroupName + ".WarehouseSettlementModes.Delete";
            
        }
        /// <summary>
        /// Suppliers has two parallel sets of edit names. Create, Edit and Delete give
        /// Warehouse.Suppliers.Create and so on, while SuppliersAdd, SuppliersEdit and
        /// SuppliersDelete give Warehouse.Suppliers.SuppliersAdd and so on. These are six distinct
        /// strings.
        /// </summary>
        public class Suppliers
        {
            public const string Default = GroupName + ".Suppliers";
            public const string Edit = GroupName + ".Suppliers.Edit";
            public const string Create = GroupName + ".Suppliers.Create";
            public const string Delete = GroupName + ".Suppliers.Delete";
            public const string SuppliersAdd = GroupName + ".Suppliers.SuppliersAdd";
            public const string SuppliersEdit = GroupName + ".Suppliers.SuppliersEdit";
            public const string SuppliersDelete = GroupName + ".Suppliers.SuppliersDelete";
            public const string SuppliersSearch = GroupName + ".Suppliers.SuppliersSearch";
            public const string Import = GroupName + ".Suppliers.Import";
            public const string Export = GroupName + ".Suppliers.Export";
        }
        public class SupplierSettlementModes
        {
            public const string Default = GroupName + ".SupplierSettlementModes";
            public const string Edit = GroupName + ".SupplierSettlementModes.Edit";
            public const string Create = GroupName + ".SupplierSettlementModes.Create";
            public const string Delete = GroupName + ".SupplierSettlementModes.Delete";
        }
        /// <summary>
        /// Quotations and their history use the four-name pattern. The history segment is spelled
        /// SupplierQuotationHistorys, and a stored grant must match that exact spelling.
        /// </summary>
        public class SupplierQuotations
        {
            public const string Default = GroupName + ".SupplierQuotations";
            public const string Edit = GroupName + ".SupplierQuotations.Edit";
            public const string Create = GroupName + ".SupplierQuotations.Create";
            public const string Delete = GroupName + ".SupplierQuotations.Delete";
        }
        public class SupplierQuotationHistorys
        {
            public const string Default = GroupName + ".SupplierQuotationHistorys";
            public const string Edit = GroupName + ".SupplierQuotationHistorys.Edit";
            public const string Create = GroupName + ".SupplierQuotationHistorys.Create";
            public const string Delete = GroupName + ".SupplierQuotationHistorys.Delete";
        }
        /// <summary>
        /// Stock names extend the four-name pattern with material sync, detail add, edit and
        /// delete, import and export.
        /// </summary>
        public class Stocks
        {
            public const string Default = GroupName + ".Stocks";
            public const string Edit = GroupName + ".Stocks.Edit";
            public const string Create = GroupName + ".Stocks.Create";
            public const string Delete = GroupName + ".Stocks.Delete";
            public const string SyncMaterial = GroupName + ".Stocks.SyncMaterial";
            public const string AddDetail = GroupName + ".Stocks.AddDetail";
            public const string EditDetail = GroupName + ".Stocks.EditDetail";
            public const string DeleteDetail = GroupName + ".Stocks.DeleteDetail";
            /// <summary>
            /// The constant name and its value differ: LoadBaseMateriels resolves to
            /// Warehouse.Stocks.BaseMateriels, so a lookup by string must use that value.
            /// </summary>
            public const string LoadBaseMateriels = GroupName + ".Stocks.BaseMateriels";
            public const string Export = GroupName + ".Stocks.Export";
            public const string Import = GroupName + ".Stocks.Import";
        }
        /// <summary>
        /// Requisition orders add audit, reject and detail deletion. Their details have their own
        /// class with the separate Warehouse.MaterialRequisitionOrderDetails prefix.
        /// </summary>
        public class MaterialRequisitionOrders
        {
            public const string Default = GroupName + ".MaterialRequisitionOrders";
            public const string Edit = GroupName + ".MaterialRequisitionOrders.Edit";
            public const string Create = GroupName + ".MaterialRequisitionOrders.Create";
            public const string Delete = GroupName + ".MaterialRequisitionOrders.Delete";
            public const string Audit = GroupName + ".MaterialRequisitionOrders.Audit";
            public const string DeleteDetail = GroupName + ".MaterialRequisitionOrders.DeleteDetail";
            public const string Reject = GroupName + ".MaterialRequisitionOrders.Reject";
        }
        public class MaterialRequisitionOrderDetails
        {
            public const string Default = GroupName + ".MaterialRequisitionOrderDetails";
            public const string Edit = GroupName + ".MaterialRequisitionOrderDetails.Edit";
            public const string Create = GroupName + ".MaterialRequisitionOrderDetails.Create";
            public const string Delete = GroupName + ".MaterialRequisitionOrderDetails.Delete";
        }
        /// <summary>
        /// Raw material names extend the four-name pattern with supplier add and unbind, audit,
        /// reject, import, export and take-down.
        /// </summary>
        public class RawMaterials
        {
            public const string Default = GroupName + ".RawMaterials";
            public const string Edit = GroupName + ".RawMaterials.Edit";
            public const string Create = GroupName + ".RawMaterials.Create";
            public const string Delete = GroupName + ".RawMaterials.Delete";
            public const string AddSupplier = GroupName + ".RawMaterials.AddSupplier";
            public const string UnbindSupplier = GroupName + ".RawMaterials.UnbindSupplier";
            public const string Audit = GroupName + ".RawMaterials.Audit";
            public const string Reject = GroupName + ".RawMaterials.Reject";
            public const string Import = GroupName + ".RawMaterials.Import";
            public const string Export = GroupName + ".RawMaterials.Export";
            public const string TakeDown = GroupName + ".RawMaterials.TakeDown";
        }
        /// <summary>
        /// Stock forewarning has a view name and one action that resolves to
        /// Warehouse.StocksForewarn.GeneratePurchaseRequirements; InventoryPreview below has only a
        /// view name.
        /// </summary>
        public class StocksForewarn
        {
            public const string Default = GroupName + ".StocksForewarn";
            public const string GeneratePurchaseRequirements = GroupName + ".StocksForewarn.GeneratePurchaseRequirements";
        }
        public class InventoryPreview
        {
            public const string Default = GroupName + ".InventoryPreview";
        }
        /// <summary>
        /// Purchase requisition orders define no Create, Edit or Delete names. Their actions are
        /// audit, purchase order generation and detail add, edit and delete.
        /// </summary>
        public class PurchaseRequestionOrders
        {
            public const string Default = GroupName + ".PurchaseRequestionOrders";
            public const string Audit = GroupName + ".PurchaseRequestionOrders.Audit";
            public const string GeneratePurchaseOrder = GroupName + ".PurchaseRequestionOrders.GeneratePurchaseOrder";
            public const string AddDetail = GroupName + ".PurchaseRequestionOrders.AddDetail";
            public const string EditDetail = GroupName + ".PurchaseRequestionOrders.EditDetail";
            public const string DeleteDetail = GroupName + ".PurchaseRequestionOrders.DeleteDetail";
        }
        /// <summary>
        /// A separate feature segment with its own GeneratePurchaseOrder, so
        /// Warehouse.OrderPurchaseRequestionOrders.GeneratePurchaseOrder and
        /// Warehouse.PurchaseRequestionOrders.GeneratePurchaseOrder are different permissions.
        /// </summary>
        public class OrderPurchaseRequestionOrders
        {
            public const string Default = GroupName + ".OrderPurchaseRequestionOrders";
            public const string GeneratePurchaseOrder = GroupName + ".OrderPurchaseRequestionOrders.GeneratePurchaseOrder";
            public const string ViewAttachment = GroupName + ".OrderPurchaseRequestionOrders.ViewAttachment";
        }
        /// <summary>
        /// Purchase orders add arrival, receipt export and detail closing to the four-name pattern.
        /// </summary>
        public class PurchaseOrders
        {
            public const string Default = GroupName + ".PurchaseOrders";
            public const string Edit = GroupName + ".PurchaseOrders.Edit";
            public const string Create = GroupName + ".PurchaseOrders.Create";
            public const string Delete = GroupName + ".PurchaseOrders.Delete";
            public const string Arrival = GroupName + ".PurchaseOrders.Arrival";
            public const string ExportReceipt = GroupName + ".PurchaseOrders.ExportReceipt";
            public const string ClosePurchaseOrderDetail = GroupName + ".PurchaseOrders.ClosePurchaseOrderDetail";
            /// <summary>
            /// Resolves to Warehouse.PurchaseOrders.PurchaseOrderDetails, a different string from
            /// Warehouse.PurchaseOrderDetails, the Default of the nested PurchaseOrderDetails class
            /// below.
            /// </summary>
            public const string PurchaseOrderDetails = GroupName + ".PurchaseOrders.PurchaseOrderDetails";
            
        }
        /// <summary>
        /// History repeats three purchase order actions under its own segment, e.g.
        /// Warehouse.PurchaseOrderHistory.ExportReceipt, and has no create, edit or delete names.
        /// </summary>
        public class PurchaseOrderHistory
        {
            public const string Default = GroupName + ".PurchaseOrderHistory";
            public const string ExportReceipt = GroupName + ".PurchaseOrderHistory.ExportReceipt";
            public const string ClosePurchaseOrderDetail = GroupName + ".PurchaseOrderHistory.ClosePurchaseOrderDetail";
            public const string PurchaseOrderDetails = GroupName + ".PurchaseOrderHistory.PurchaseOrderDetails";
        }
        public class PurchaseOrderDetails
        {
            public const string Default = GroupName + ".PurchaseOrderDetails";
            public const string Edit = GroupName + ".PurchaseOrderDetails.Edit";
            public const string Create = GroupName + ".PurchaseOrderDetails.Create";
            public const string Delete = GroupName + ".PurchaseOrderDetails.Delete";
        }
        /// <summary>
        /// Purchase order types use the four-name pattern.
        /// </summary>
        public class PurchaseOrderTypes
        {
            public const string Default = GroupName + ".PurchaseOrderTypes";
            public const string Edit = GroupName + ".PurchaseOrderTypes.Edit";
            public const string Create = GroupName + ".PurchaseOrderTypes.Create";
            public const string Delete = GroupName + ".PurchaseOrderTypes.Delete";

        }
        public class StockChecks
        {
            public const string Default = GroupName + ".StockChecks";
            public const string Create = "Warehouse" + ".Create";
            public const string Edit = GroupName + ".StockChecks.Edit";
            public const string Delete = GroupName + ".StockChecks.Delete";
            public const string DeleteStockCheckDetail = GroupName + ".StockChecks.DeleteStockCheckDetail";
            public const string Audit = GroupName + ".StockChecks.Audit";
            public const string Submit = GroupName + ".StockChecks.Submit";
            public const string Export = GroupName + ".StockChecks.Export";
            public const string Import = GroupName + ".StockChecks.Import";
            public const string Reject = GroupName + ".StockChecks.Reject";

        }
        /// <summary>
        /// Stock check details have only a view name and a delete name. This delete name is
        /// separate from StockChecks.DeleteStockCheckDetail, which resolves to
        /// Warehouse.StockChecks.DeleteStockCheckDetail.
        /// </summary>
        public class StockCheckDetails
        {
            public const string Default = GroupName + ".StockCheckDetails";
            public const string Delete = GroupName + ".StockCheckDetails.Delete";
        }
        /// <summary>
        /// Inbound orders are split by kind. Both kinds have an InBoundOrderButton name, and the
        /// purchase kind adds Check and QualityTest, e.g.
        /// Warehouse.PurchaseInBoundOrders.QualityTest.
        /// </summary>
        public class OtherInBoundOrders
        {
            public const string Default = GroupName + ".OtherInBoundOrders";
            public const string Edit = GroupName + ".OtherInBoundOrders.Edit";
            public const string Create = GroupName + ".OtherInBoundOrders.Create";
            public const string Delete = GroupName + ".OtherInBoundOrders.Delete";
            public const string DeleteDetail = GroupName + ".OtherInBoundOrders.DeleteDetail";
            public const string InBoundOrderButton = GroupName + ".OtherInBoundOrders.InBoundOrderButton";
        }
        public class PurchaseInBoundOrders
        {
            public const string Default = GroupName + ".PurchaseInBoundOrders";
            public const string Edit = GroupName + ".PurchaseInBoundOrders.Edit";
            public const string Create = GroupName + ".PurchaseInBoundOrders.Create";
            public const string Delete = GroupName + ".PurchaseInBoundOrders.Delete";
            public const string DeleteDetail = GroupName + ".PurchaseInBoundOrders.DeleteDetail";
            public const string InBoundOrderButton = GroupName + ".PurchaseInBoundOrders.InBoundOrderButton";
            public const string Check = GroupName + ".PurchaseInBoundOrders.Check";
            public const string QualityTest = GroupName + ".PurchaseInBoundOrders.QualityTest";
        }
        /// <summary>
        /// The inbound and outbound scan classes each have a single view name.
        /// </summary>
        public class InBoundOrderScans
        {
            public const string Default = GroupName + ".InBoundOrderScans";
        }
        /// <summary>
        /// The requisition and other outbound kinds mirror each other: the four-name pattern plus
        /// detail deletion and audit, under different segments.
        /// </summary>
        public class MaterialRequisitionOutBoundOrders
        {
            public const string Default = GroupName + ".MaterialRequisitionOutBoundOrders";
            public const string Edit = GroupName + ".MaterialRequisitionOutBoundOrders.Edit";
            public const string Create = GroupName + ".MaterialRequisitionOutBoundOrders.Create";
            public const string Delete = GroupName + ".MaterialRequisitionOutBoundOrders.Delete";
            public const string DeleteDetail = GroupName + ".MaterialRequisitionOutBoundOrders.DeleteDetail";
            public const string Audit = GroupName + ".MaterialRequisitionOutBoundOrders.Audit";
            

        }
        public class OtherOutBoundOrders
        {
            public const string Default = GroupName + ".OtherOutBoundOrders";
            public const string Edit = GroupName + ".OtherOutBoundOrders.Edit";
            public const string Create = GroupName + ".OtherOutBoundOrders.Create";
            public const string Delete = GroupName + ".OtherOutBoundOrders.Delete";
            public const string DeleteDetail = GroupName + ".OtherOutBoundOrders.DeleteDetail";
            public const string Audit = GroupName + ".OtherOutBoundOrders.Audit";

        }
        public class OutBoundOrderScans
        {
            public const string Default = GroupName + ".OutBoundOrderScans";
        }
        /// <summary>
        /// Payment orders add audit and reject to create, edit and delete; there is no export name
        /// here.
        /// </summary>
        public class PaymentOrders
        {
            public const string Default = GroupName + ".PaymentOrders";
            public const string Create = GroupName + ".PaymentOrders.Create";
            public const string Delete = GroupName + ".PaymentOrders.Delete";
            public const string Edit = GroupName + ".PaymentOrders.Edit";
            public const string Audit = GroupName + ".PaymentOrders.Audit";
            public const string Reject = GroupName + ".PaymentOrders.Reject";
        }
        /// <summary>
        /// InBoundInfo and OutBoundInfo have only view names.
        /// </summary>
        public class InBoundInfo
        {
            public const string Default = GroupName + ".InBoundInfo";
        }
        public class OutBoundInfo
        {
            public const string Default = GroupName + ".OutBoundInfo";
        }
        /// <summary>
        /// Mapping materials use the four-name pattern.
        /// </summary>
        public class MappingMaterials
        {
            public const string Default = GroupName + ".MappingMaterials";
            public const string Edit = GroupName + ".MappingMaterials.Edit";
            public const string Create = GroupName + ".MappingMaterials.Create";
            public const string Delete = GroupName + ".MappingMaterials.Delete";
        }
        /// <summary>
        /// Save is built from Default rather than GroupName, giving
        /// Warehouse.WarehouseSettings.Save, so changing Default changes both names.
        /// </summary>
        public class WarehouseSettings
        {
            public const string Default = GroupName + ".WarehouseSettings";
            public const string Save = Default + ".Save";
        }
        /// <summary>
        /// Department settings add AddUser, Warehouse.DepartmentSettings.AddUser, to the four-name
        /// pattern.
        /// </summary>
        public class DepartmentSettings
        {
            public const string Default = GroupName + ".DepartmentSettings";
            public const string Edit = GroupName + ".DepartmentSettings.Edit";
            public const string Create = GroupName + ".DepartmentSettings.Create";
            public const string Delete = GroupName + ".DepartmentSettings.Delete";
            public const string AddUser = GroupName + ".DepartmentSettings.AddUser";
        }

        /// <summary>
        /// Return orders add audit and detail deletion to the four-name pattern.
        /// </summary>
        public class ReturnOrders
        {
            public const string Default = GroupName + ".ReturnOrders";
            public const string Edit = GroupName + ".ReturnOrders.Edit";
            public const string Create = GroupName + ".ReturnOrders.Create";
            public const string Delete = GroupName + ".ReturnOrders.Delete";
            public const string Audit = GroupName + ".ReturnOrders.Audit";
            public const string DeleteDetail = GroupName + ".ReturnOrders.DeleteDetail";
        }
        /// <summary>
        /// Calculation rule names use the four-name pattern under the WMSMaterialCalculationRules
        /// segment.
        /// </summary>
        public class WMSMaterialCalculationRules
        {
            public const string Default = GroupName + ".WMSMaterialCalculationRules";
            public const string Edit = GroupName + ".WMSMaterialCalculationRules.Edit";
            public const string Create = GroupName + ".WMSMaterialCalculationRules.Create";
            public const string Delete = GroupName + ".WMSMaterialCalculationRules.Delete";
        }
        /// <summary>
        /// The class is named TrackLines, but every value uses the TrackLineSettings segment, e.g.
        /// Warehouse.TrackLineSettings.Edit, so a match by string must use that segment.
        /// </summary>
        public class TrackLines
        {
            public const string Default = GroupName + ".TrackLineSettings";
            public const string Edit = GroupName + ".TrackLineSettings.Edit";
            public const string Create = GroupName + ".TrackLineSettings.Create";
            public const string Delete = GroupName + ".TrackLineSettings.Delete";
        }
        /// <summary>
        /// Requisition types define only view and edit names.
        /// </summary>
        public class MaterialRequisitionTypes
        {
            public const string Default = GroupName + ".MaterialRequisitionTypes";
            public const string Edit = GroupName + ".MaterialRequisitionTypes.Edit";
        }
        /// <summary>
        /// Purchase cycle types use the four-name pattern.
        /// </summary>
        public class PurchaseCycleTypes
        {
            public const string Default = GroupName + ".PurchaseCycleTypes";
            public const string Edit = GroupName + ".PurchaseCycleTypes.Edit";
            public const string Create = GroupName + ".PurchaseCycleTypes.Create";
            public const string Delete = GroupName + ".PurchaseCycleTypes.Delete";
        }
        /// <summary>
        /// Composite materials add approve, reject and detail deletion. The approval verb here is
        /// Approve, giving Warehouse.CompositeMaterials.Approve, where other classes use Audit or
        /// Approval.
        /// </summary>
        public class CompositeMaterials
        {
            public const string Default = GroupName + ".CompositeMaterials";
            public const string Edit = GroupName + ".CompositeMaterials.Edit";
            public const string Create = GroupName + ".CompositeMaterials.Create";
            public const string Delete = GroupName + ".CompositeMaterials.Delete";
            public const string Approve = GroupName + ".CompositeMaterials.Approve";
            public const string DeleteDetail = GroupName + ".CompositeMaterials.DeleteDetail";
            public const string Reject = GroupName + ".CompositeMaterials.Reject";
        }
    }
}
