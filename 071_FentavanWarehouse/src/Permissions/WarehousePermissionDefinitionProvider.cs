/*
 * Registers the warehouse module's permissions with the ABP permission system as a tree: two
 * groups, seven root permissions, one child per menu page under those roots, and one grandchild
 * per button or action on that page. Define builds the tree from the top down. It first gets or
 * creates each group and root permission, then hangs menu nodes off those roots, keeping each menu
 * node in a local so its action children can be attached straight after it. Display names come
 * from two helpers: menu nodes mostly take their text from the integration resource through ML,
 * and action nodes from the warehouse resource through L. The name strings are the identifiers ABP
 * uses when permissions are granted and checked; the display names only label them.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Warehouse.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Fentavan.Warehouse.Permissions
{
    /// <summary>
    /// ABP picks this provider up as a permission definition provider. It holds no fields, so all
    /// of its work happens inside Define.
    /// </summary>
    public class WarehousePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// The context is shared with every other provider in the application, so the names added
        /// here sit in one namespace with theirs. Most action names follow a
        /// Warehouse.&lt;Menu&gt;.&lt;Action&gt; pattern, which keeps identical action words such
        /// as Create or Delete distinct from one menu to the next.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd returns the existing group if another provider has already created one
            // under this name. In that case the display name passed here is not applied. A group
            // is only a container and cannot be granted itself.
            var warehouseManage = context.GetGroupOrAdd("WarehouseManage", L("Permission:WarehouseManage"));

            // Root permissions in this group use bare names with no Warehouse prefix. This
            // variable is kept because four supplier-side menus are attached to it further down:
            // settlement modes, suppliers, quotations and quotation history.
            var warehouseSupplier = warehouseManage.GetPermissionOrAdd("Supplier",
                L("Permission:WarehouseSupplier"));

            //物料库存
            var warehouseInventory = warehouseManage.GetPermissionOrAdd(
                "Inventory",
                L("Permission:Stocks"));

            //采购计划
            var purchaseRequestionOrders = warehouseManage.GetPermissionOrAdd(
                "Purchase",
                L("Permission:WarehousePurchase"));

            //基础物料
            var basematerials = warehouseManage.GetPermissionOrAdd(
                "BaseMateriels",
                L("Permission:BaseMateriels"));

            // This is the root for the inbound and outbound section. It later receives nine
            // children in call order: other inbound, purchase inbound, inbound scan, requisition,
            // requisition outbound, other outbound, outbound scan, inbound info and outbound info.
            var inAndOutBounds = warehouseManage.GetPermissionOrAdd(
                "InOutBound",
                L("Permission:InOutBound"));

            // This root for payment ends up with a single menu child, Warehouse.PaymentOrders,
            // which carries all of the payment actions.
            var pays = warehouseManage.GetPermissionOrAdd(
                "PaymentOrders",
                L("Permission:PaymentOrders"));


            //仓库系统设置
            var book = context.GetGroupOrAdd("SystemSetting", L("Permission:SystemSetting"))
                .GetPermissionOrAdd("SystemWarehouseSetting", L("Permission:Storehouses"));
            // book is the SystemWarehouseSetting root inside the SystemSetting group. Settings
            // menus are attached to it in two batches, here and again near the end of Define.
            // Because AddChild appends, its nine children appear in this order: Storehouses,
            // Trays, Units, calculation rules, WarehouseSettings, DepartmentSettings,
            // TrackLineSettings, MaterialRequisitionTypes, PurchaseCycleTypes.
            var storehousesMenu = book.AddChild("Warehouse.Storehouses", ML("Menu:Storehouses"));
            // Each action added to storehousesMenu is a leaf. Its returned definition is discarded
            // because nothing is attached below it.
            storehousesMenu.AddChild("Warehouse.Storehouses.AddWarehouse", L("Permission:AddWarehouse"));
            storehousesMenu.AddChild("Warehouse.Storehouses.OneClickAddShelf", L("Permission:OneClickAddShelf"));
            storehousesMenu.AddChild("Warehouse.Storehouses.Create", L("Permission:Create"));
            storehousesMenu.AddChild("Warehouse.Storehouses.Edit", L("Permission:Edit"));
            storehousesMenu.AddChild("Warehouse.Storehouses.Delete", L("Permission:Delete"));
            storehousesMenu.AddChild("Warehouse.Storehouses.Export", L("Permission:Export"));
            storehousesMenu.AddChild("Warehouse.Storehouses.Import", L("Permission:Import"));
            storehousesMenu.AddChild("Warehouse.Storehouses.AddChild", L("Permission:AddChild"));
            storehousesMenu.AddChild("Warehouse.Storehouses.ExportLabel", L("Permission:ExportLabel"));
            // Trays, Units and the calculation-rule menu each carry only Create, Edit and Delete,
            // unlike the nine actions on Storehouses.
            var TraysMenu = book.AddChild("Warehouse.Trays",ML("Menu:Trays"));
            TraysMenu.AddChild("Warehouse.Trays.Create", L("Permission:Create"));
            TraysMenu.AddChild("Warehouse.Trays.Edit", L("Permission:Edit"));
            TraysMenu.AddChild("Warehouse.Trays.Delete", L("Permission:Delete"));
            var UnitsMenu = book.AddChild("Warehouse.Units",ML("Menu:Units"));
            UnitsMenu.AddChild("Warehouse.Units.Create", L("Permission:Create"));
            UnitsMenu.AddChild("Warehouse.Units.Edit", L("Permission:Edit"));
            UnitsMenu.AddChild("Warehouse.Units.Delete", L("Permission:Delete"));
            // As with the other settings menus, this menu's label key must exist in the
            // integration resource, because it goes through ML. Its Create, Edit and Delete labels
            // are looked up in the warehouse resource instead.
            var WMSMaterialCalculationRulesMenu = book.AddChild("Warehouse.WMSMaterialCalculationRules",ML("Menu:WMSMaterialCalculationRules"));
            WMSMaterialCalculationRulesMenu.AddChild("Warehouse.WMSMaterialCalculationRules.Create", L("Permission:Create"));
            WMSMaterialCalculationRulesMenu.AddChild("Warehouse.WMSMaterialCalculationRules.Edit", L("Permission:Edit"));
            WMSMaterialCalculationRulesMenu.AddChild("Warehouse.WMSMaterialCalculationRules.Delete", L("Permission:Delete"));

            //基础物料菜单以及按钮
            var mappingMaterialsMenu =basematerials.AddChild("Warehouse.MappingMaterials",
                ML("Permission:MappingMaterials"));
            // MappingMaterials, the first child of the BaseMateriels root, gets a single Edit
            // action. Its label goes through ML, so it is resolved against the integration
            // resource.
            mappingMaterialsMenu.AddChild("Warehouse.MappingMaterials.Edit", L("Permission:Edit"));
            // The root permission BaseMateriels and this menu Warehouse.BaseMateriels are two
            // separate nodes. The root is the parent, and the two differ only by the Warehouse.
            // prefix.
            var baseMaterielsMenu = basematerials.AddChild("Warehouse.BaseMateriels",
                ML("Menu:BaseMateriels"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Create", L("Permission:Create"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Edit", L("Permission:Edit"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Delete", L("Permission:Delete"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.AddChild", L("Permission:AddChild"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Approval", L("Permission:Approval"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.LoadOptimizeBoard", L("Permission:LoadOptimizeBoard"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Import", L("Permission:Import"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Export", L("Permission:Export"));
            // Look and ExportData are their own names, separate from Export. Granting Export alone
            // does not cover either of them.
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.Look", L("Permission:Look"));
            baseMaterielsMenu.AddChild("Warehouse.BaseMateriels.ExportData", L("Permission:ExportData"));

            //供应商菜单以及按钮
            var warehouseSettlementModesMenu = warehouseSupplier.AddChild("Warehouse.WarehouseSettlementModes",ML("Menu:WarehouseSettlementModes"));
            // Settlement modes sit under the Supplier root, not under the settings root, so they
            // are listed with the supplier pages.
            warehouseSettlementModesMenu.AddChild("Warehouse.WarehouseSettlementModes.Create", L("Permission:Create"));
            warehouseSettlementModesMenu.AddChild("Warehouse.WarehouseSettlementModes.Edit", L("Permission:Edit"));
            warehouseSettlementModesMenu.AddChild("Warehouse.WarehouseSettlementModes.Delete", L("Permission:Delete"));
            // Suppliers carries both the generic Create, Edit and Delete names and separate
            // SuppliersAdd, SuppliersEdit, SuppliersDelete and SuppliersSearch names. Each is its
            // own permission, so holding one does not give its look-alike.
            var suppliersMenu = warehouseSupplier.AddChild("Warehouse.Suppliers",
                ML("Menu:Suppliers"));
            suppliersMenu.AddChild("Warehouse.Suppliers.Create", L("Permission:Create"));
            suppliersMenu.AddChild("Warehouse.Suppliers.Edit", L("Permission:Edit"));
            suppliersMenu.AddChild("Warehouse.Suppliers.Delete", L("Permission:Delete"));
            suppliersMenu.AddChild("Warehouse.Suppliers.SuppliersAdd", L("Permission:SuppliersAdd"));
            suppliersMenu.AddChild("Warehouse.Suppliers.SuppliersEdit", L("Permission:SuppliersEdit"));
            suppliersMenu.AddChild("Warehouse.Suppliers.SuppliersDelete", L("Permission:SuppliersDelete"));
            suppliersMenu.AddChild("Warehouse.Suppliers.SuppliersSearch", L("Permission:SuppliersSearch"));
            suppliersMenu.AddChild("Warehouse.Suppliers.Import", L("Permission:Import"));
            suppliersMenu.AddChild("Warehouse.Suppliers.Export", L("Permission:Export"));
            // Quotations and quotation history each get only the basic Create, Edit and Delete
            // actions. Because the name prefixes differ, a grant on one menu says nothing about
            // the other.
            var supplierQuotationManagementpMenu = warehouseSupplier.AddChild("Warehouse.SupplierQuotations",ML("Menu:SupplierQuotationManagement"));
            supplierQuotationManagementpMenu.AddChild("Warehouse.SupplierQuotations.Create", L("Permission:Create"));
            supplierQuotationManagementpMenu.AddChild("Warehouse.SupplierQuotations.Edit", L("Permission:Edit"));
            supplierQuotationManagementpMenu.AddChild("Warehouse.SupplierQuotations.Delete", L("Permission:Delete"));
            var supplierQuotationHistoryMenu = warehouseSupplier.AddChild("Warehouse.SupplierQuotationHistorys", ML("Menu:SupplierQuotationHistorys"));
            supplierQuotationHistoryMenu.AddChild("Warehouse.SupplierQuotationHistorys.Create", L("Permission:Create"));
            supplierQuotationHistoryMenu.AddChild("Warehouse.SupplierQuotationHistorys.Edit", L("Permission:Edit"));
            supplierQuotationHistoryMenu.AddChild("Warehouse.SupplierQuotationHistorys.Delete", L("Permission:Delete"));

            //库存相关菜单以及按钮
            //库存台账菜单
            var warehouseInventoryMenu= warehouseInventory.AddChild("Warehouse.Stocks",ML("Menu:Stocks"));
            // Stock ledger actions split into header operations (Create, Edit, Delete) and line
            // operations (AddDetail, EditDetail, DeleteDetail). Checking a line action needs the
            // Detail name; the header name does not cover it.
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.Create", L("Permission:Create"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.Edit", L("Permission:Edit"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.Delete", L("Permission:Delete"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.AddDetail", L("Permission:AddDetail"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.EditDetail", L("Permission:EditDetail"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.DeleteDetail", L("Permission:DeleteDetail"));
            // Warehouse.Stocks.BaseMateriels is an action under the stock ledger. It is unrelated
            // to the BaseMateriels root and to the Warehouse.BaseMateriels menu, even though they
            // share the word.
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.BaseMateriels", L("Permission:LoadBaseMateriels"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.Import", L("Permission:Import"));
            warehouseInventoryMenu.AddChild("Warehouse.Stocks.Export", L("Permission:Export"));

            //物料维护菜单及其按钮
            var mappingMaterialMenu = basematerials.AddChild("Warehouse.RawMaterials", ML("Menu:RawMaterials"));
            // RawMaterials is attached to the BaseMateriels root even though the stock menus are
            // written first. Under that root it becomes the third child, after MappingMaterials
            // and BaseMateriels.
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.Edit", L("Permission:Edit"));
            // The permission name says AddSupplier while its label key says BindSupplier. Any
            // check must use the name string; the label plays no part in granting.
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.AddSupplier", L("Permission:BindSupplier"));
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.UnbindSupplier", L("Permission:UnbindSupplier"));
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.Audit", L("BaseMateriel:Approval"));
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.Reject", L("Permission:Reject"));
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.Import", L("Permission:Import"));
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.Export", L("Permission:Export"));
            // TakeDown is the last of the eight RawMaterials actions. Like the others it is a
            // leaf, and its result is not stored.
            mappingMaterialMenu.AddChild("Warehouse.RawMaterials.TakeDown", L("Permission:TakeDown"));
            //库存管理菜单其按钮
            var stocksForewarnMenu = warehouseInventory.AddChild("Warehouse.StocksForewarn", ML("Menu:StocksForewarn"));
            // StocksForewarn carries a single action, GeneratePurchaseRequirements, and no create,
            // edit or delete of its own.
            stocksForewarnMenu.AddChild("Warehouse.StocksForewarn.GeneratePurchaseRequirements",L("Permission:GeneratePurchaseRequirements"));
            // InventoryPreview is a menu with no actions, so its returned definition is not kept.
            // It becomes the third child of the Inventory root, between StocksForewarn and
            // StockChecks.
            warehouseInventory.AddChild("Warehouse.InventoryPreview", ML("Menu:InventoryPreview"));
            // StockChecks is the fourth and last child of the Inventory root. It holds nine
            // actions, including a separate Submit, Audit and Reject set.
            var warehouseStockChecksMenu = warehouseInventory.AddChild("Warehouse.StockChecks",ML("Menu:StockChecks"));
            warehouseStockChecksMenu.AddChild("Warehouse.Create", L("Permission:Create"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Edit", L("Permission:Edit"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Delete", L("Permission:Delete"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.DeleteStockCheckDetail", L("Permission:DeleteStockCheckDetail"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Audit", L("Permission:Audit"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Submit", L("Permission:Submit"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Export", L("Permission:Export"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Import", L("Permission:Import"));
            warehouseStockChecksMenu.AddChild("Warehouse.StockChecks.Reject", L("Permission:Reject"));
            // CompositeMaterials is the fourth child of the BaseMateriels root, after
            // MappingMaterials, BaseMateriels and RawMaterials.
            var compositeMaterialsMenu = basematerials.AddChild("Warehouse.CompositeMaterials", L("Menu:CompositeMaterials"));
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.Create",L("Permission:Create"));
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.Edit", L("Permission:Edit"));
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.Delete",L("Permission:Delete"));
            // This menu uses Approve, where several other menus use Audit. These are different
            // names, so a check must use the exact string defined here.
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.Approve", L("Permission:Approve"));
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.DeleteDetail",L("Permission:DeleteDetail"));
            compositeMaterialsMenu.AddChild("Warehouse.CompositeMaterials.Reject", L("Permission:Reject"));

            //采购管理菜单以及按钮
            var purchaseRequestionOrdersMenu = purchaseRequestionOrders.AddChild(
                "Warehouse.PurchaseRequestionOrders",
                ML("Menu:PurchaseRequestionOrders"));
            // The requisition menu has no header-level Create, Edit or Delete. Its actions are
            // Audit, GeneratePurchaseOrder and the three Detail operations.
            purchaseRequestionOrdersMenu.AddChild("Warehouse.PurchaseRequestionOrders.Audit",
                L("Permission:Audit"));
            purchaseRequestionOrdersMenu.AddChild(
                "Warehouse.PurchaseRequestionOrders.GeneratePurchaseOrder",
                L("Permission:GeneratePurchaseOrder"));
            purchaseRequestionOrdersMenu.AddChild(
                "Warehouse.PurchaseRequestionOrders.AddDetail", L("Permission:AddDetail"));
            purchaseRequestionOrdersMenu.AddChild(
                "Warehouse.PurchaseRequestionOrders.EditDetail", L("Permission:EditDetail"));
            purchaseRequestionOrdersMenu.AddChild(
                "Warehouse.PurchaseRequestionOrders.DeleteDetail",
                L("Permission:DeleteDetail"));
            // Purchase orders are the second of five children of the Purchase root. The full order
            // is requisitions, purchase orders, order history, order requisitions and return
            // orders.
            var purchaseOrdersMenu  = purchaseRequestionOrders.AddChild(
                "Warehouse.PurchaseOrders",
                ML("Menu:PurchaseOrders"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.Create", L("Permission:Create"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.Edit", L("Permission:Edit"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.Delete", L("Permission:Delete"));
            // Arrival, ExportReceipt, ClosePurchaseOrderDetail and PurchaseOrderDetails extend the
            // basic edit actions for purchase orders. Each is granted on its own.
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.Arrival", L("Permission:Arrival"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.ExportReceipt", L("Permission:ExportReceipt"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.ClosePurchaseOrderDetail", L("Permission:ClosePurchaseOrderDetail"));
            purchaseOrdersMenu.AddChild(
                "Warehouse.PurchaseOrders.PurchaseOrderDetails", L("Permission:PurchaseOrderDetails"));
            // Order history repeats three purchase-order action words under its own prefix.
            // Warehouse.PurchaseOrders.ExportReceipt and
            // Warehouse.PurchaseOrderHistory.ExportReceipt are therefore independent grants.
            var purchaseOrderHistoryMenu = purchaseRequestionOrders.AddChild(
                "Warehouse.PurchaseOrderHistory",
                ML("Menu:PurchaseOrderHistory"));
            purchaseOrderHistoryMenu.AddChild(
                "Warehouse.PurchaseOrderHistory.ExportReceipt", L("Permission:ExportReceipt"));
            purchaseOrderHistoryMenu.AddChild(
                "Warehouse.PurchaseOrderHistory.ClosePurchaseOrderDetail", L("Permission:ClosePurchaseOrderDetail"));
            purchaseOrderHistoryMenu.AddChild(
                "Warehouse.PurchaseOrderHistory.PurchaseOrderDetails", L("Permission:PurchaseOrderDetails"));
            // This menu shares the GeneratePurchaseOrder action word with the requisition menu
            // above. The full names differ, so each menu's button is granted separately.
            var orderPurchaseRequestionOrdersMenu = purchaseRequestionOrders.AddChild("Warehouse.OrderPurchaseRequestionOrders",
                ML("Menu:OrderPurchaseRequestionOrders"));
            orderPurchaseRequestionOrdersMenu.AddChild("Warehouse.OrderPurchaseRequestionOrders.GeneratePurchaseOrder",
                L("Permission:GeneratePurchaseOrder"));
            orderPurchaseRequestionOrdersMenu.AddChild("Warehouse.OrderPurchaseRequestionOrders.ViewAttachment",
                L("Permission:ViewAttachment"));

            //出入库菜单以及按钮
            var otherInBoundOrderMenu = inAndOutBounds.AddChild("Warehouse.OtherInBoundOrders",
                ML("Menu:OtherInBoundOrder"));
            // Other inbound orders get the basic actions plus InBoundOrderButton and DeleteDetail.
            otherInBoundOrderMenu.AddChild("Warehouse.OtherInBoundOrders.Create",
                L("Permission:Create"));
            otherInBoundOrderMenu.AddChild("Warehouse.OtherInBoundOrders.Edit",
                L("Permission:Edit"));
            otherInBoundOrderMenu.AddChild("Warehouse.OtherInBoundOrders.Delete",
                L("Permission:Delete"));
            // InBoundOrderButton also appears under purchase inbound orders. Because the prefixes
            // differ, they are two separate permissions.
            otherInBoundOrderMenu.AddChild("Warehouse.OtherInBoundOrders.InBoundOrderButton",
                L("Permission:InBoundOrderButton"));
            otherInBoundOrderMenu.AddChild(
                "Warehouse.OtherInBoundOrders.DeleteDetail", L("Permission:DeleteDetail"));
            // Purchase inbound adds Check and QualityTest on top of the actions that other inbound
            // orders have, giving seven in total.
            var purchaseInBoundOrderMenu = inAndOutBounds.AddChild(
                "Warehouse.PurchaseInBoundOrders",
                ML("Menu:PurchaseInBoundOrder"));
            purchaseInBoundOrderMenu.AddChild("Warehouse.PurchaseInBoundOrders.Create",
                L("Permission:Create"));
            purchaseInBoundOrderMenu.AddChild("Warehouse.PurchaseInBoundOrders.Edit",
                L("Permission:Edit"));
            purchaseInBoundOrderMenu.AddChild("Warehouse.PurchaseInBoundOrders.Delete",
                L("Permission:Delete"));
            purchaseInBoundOrderMenu.AddChild(
                "Warehouse.PurchaseInBoundOrders.DeleteDetail", L("Permission:DeleteDetail"));
            purchaseInBoundOrderMenu.AddChild(
                "Warehouse.PurchaseInBoundOrders.InBoundOrderButton",
                L("Permission:InBoundOrderButton"));
            purchaseInBoundOrderMenu.AddChild(
                "Warehouse.PurchaseInBoundOrders.Check",
                L("Permission:Check"));
            purchaseInBoundOrderMenu.AddChild(
                "Warehouse.PurchaseInBoundOrders.QualityTest",
                L("Permission:QualityTest"));
            // The inbound scan page has no actions, so its result is not stored. It lands third
            // among the InOutBound children.
            inAndOutBounds.AddChild("Warehouse.InBoundOrderScans",
                ML("Menu:InBoundOrderScan"));
            // Requisition orders have six actions, including Reject. The requisition outbound menu
            // below has the same set minus Reject.
            var materialRequisitionOrderMenu = inAndOutBounds.AddChild(
                "Warehouse.MaterialRequisitionOrders",
                ML("Menu:MaterialRequisitionOrder"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.Create",
                L("Permission:Create"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.Edit", L("Permission:Edit"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.Delete", L("Permission:Delete"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.Audit", L("Permission:Audit"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.DeleteDetail",
                L("Permission:DeleteDetail"));
            materialRequisitionOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOrders.Reject",
                L("Permission:Reject"));
            // Requisition outbound orders get five actions: Create, Edit, Delete, Audit and
            // DeleteDetail.
            var materialRequisitionOutBoundOrderMenu = inAndOutBounds.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders",
                ML("Menu:MaterialRequisitionOutBoundOrder"));
            materialRequisitionOutBoundOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders.Create",
                L("Permission:Create"));
            materialRequisitionOutBoundOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders.Edit",
                L("Permission:Edit"));
            materialRequisitionOutBoundOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders.Delete",
                L("Permission:Delete"));
            materialRequisitionOutBoundOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders.Audit",
                L("Permission:Audit"));
            materialRequisitionOutBoundOrderMenu.AddChild(
                "Warehouse.MaterialRequisitionOutBoundOrders.DeleteDetail",
                L("Permission:DeleteDetail"));
            // Other outbound orders get the same five actions as requisition outbound, defined in
            // a different order. Order only affects where they are listed.
            var otherOutBoundOrderMenu = inAndOutBounds.AddChild(
                "Warehouse.OtherOutBoundOrders",
                ML("Menu:OtherOutBoundOrder"));
            otherOutBoundOrderMenu.AddChild(
                "Warehouse.OtherOutBoundOrders.Create",
                L("Permission:Create"));
            otherOutBoundOrderMenu.AddChild(
                "Warehouse.OtherOutBoundOrders.Edit",
                L("Permission:Edit"));
            otherOutBoundOrderMenu.AddChild(
                "Warehouse.OtherOutBoundOrders.Delete",
                L("Permission:Delete"));
            otherOutBoundOrderMenu.AddChild(
                "Warehouse.OtherOutBoundOrders.DeleteDetail",
                L("Permission:DeleteDetail"));
            otherOutBoundOrderMenu.AddChild(
                "Warehouse.OtherOutBoundOrders.Audit",
                L("Permission:Audit"));
            // The outbound scan page and the two info pages after it are leaf menus with no
            // actions. They close out the InOutBound children.
            inAndOutBounds.AddChild("Warehouse.OutBoundOrderScans",
                ML("Menu:OutBoundOrderScan"));
            inAndOutBounds.AddChild("Warehouse.InBoundInfo", ML("Menu:InBoundInfo"));
            inAndOutBounds.AddChild("Warehouse.OutBoundInfo", ML("Menu:OutBoundInfo"));

            //付款单
            var paymentOrdersMenu = pays.AddChild(
                "Warehouse.PaymentOrders",
                ML("Menu:PaymentOrders"));
            // Payment orders get Create, Edit, Delete, Audit and Reject. Audit and Reject are
            // separate grants from editing.
            paymentOrdersMenu.AddChild(
                "Warehouse.PaymentOrders.Create",
                L("Permission:Create"));
            paymentOrdersMenu.AddChild(
                "Warehouse.PaymentOrders.Edit",
                L("Permission:Edit"));
            paymentOrdersMenu.AddChild(
                "Warehouse.PaymentOrders.Delete",
                L("Permission:Delete"));
            paymentOrdersMenu.AddChild(
                "Warehouse.PaymentOrders.Audit",
                L("Permission:Audit"));
            paymentOrdersMenu.AddChild(
                "Warehouse.PaymentOrders.Reject",
                L("Permission:Reject"));

            //系统设置菜单及其按钮
            var warehouseSettings = book.AddChild("Warehouse.WarehouseSettings", ML("Menu:WarehouseSettings"));
            // This second batch of settings menus continues appending to book after the
            // calculation-rule menu. WarehouseSettings has only a Save action.
            warehouseSettings.AddChild("Warehouse.WarehouseSettings.Save",L("Permission:Save"));
            var departmentSettings = book.AddChild("Warehouse.DepartmentSettings",ML("Menu:DepartmentSettings"));
            // Department settings list AddUser first, then the basic Create, Delete and Edit
            // actions. This order is the child order the tree keeps.
            departmentSettings.AddChild("Warehouse.DepartmentSettings.AddUser",L("Permission:AddUser"));
            departmentSettings.AddChild("Warehouse.DepartmentSettings.Create", L("Permission:Create"));
            departmentSettings.AddChild("Warehouse.DepartmentSettings.Delete", L("Permission:Delete"));
            departmentSettings.AddChild("Warehouse.DepartmentSettings.Edit", L("Permission:Edit"));
            //出库单和返库单中的按钮
            var returnOrdersMenu = purchaseRequestionOrders.AddChild(
                "Warehouse.ReturnOrders",
                ML("Menu:ReturnOrder"));
            // Return orders hang under the Purchase root, not under InOutBound. They are its fifth
            // and last child.
            returnOrdersMenu.AddChild(
                "Warehouse.ReturnOrders.Create", L("Permission:Create"));
            returnOrdersMenu.AddChild(
                "Warehouse.ReturnOrders.Delete", L("Permission:Delete"));
            returnOrdersMenu.AddChild(
                "Warehouse.ReturnOrders.Edit", L("Permission:Edit"));
            returnOrdersMenu.AddChild(
                "Warehouse.ReturnOrders.Audit", L("Permission:Audit"));
            returnOrdersMenu.AddChild(
                "Warehouse.ReturnOrders.DeleteDetail", L("Permission:DeleteDetail"));
            //产线设置
            var trackLineSettingsMenu = book.AddChild("Warehouse.TrackLineSettings", ML("Menu:TrackLineSettings"));
            // Track line settings get the basic Create, Edit and Delete actions under the settings
            // root.
            trackLineSettingsMenu.AddChild("Warehouse.TrackLineSettings.Create",L("Permission:Create"));
            trackLineSettingsMenu.AddChild("Warehouse.TrackLineSettings.Edit",L("Permission:Edit"));
            trackLineSettingsMenu.AddChild("Warehouse.TrackLineSettings.Delete",L("Permission:Delete") );
            //领料类型
            var materialRequisitionTypesMenu = book.AddChild("Warehouse.MaterialRequisitionTypes", ML("Menu:MaterialRequisitionTypes"));
            // Requisition types carry only Edit, with no Create or Delete.
            materialRequisitionTypesMenu.AddChild("Warehouse.MaterialRequisitionTypes.Edit",L("Permission:Edit"));
            //采购类型
            var purchaseCycleTypeMenu= book.AddChild("Warehouse.PurchaseCycleTypes",ML("Menu:PurchaseCycleTypes"));
            // PurchaseCycleTypes is the last child appended to book, making nine settings menus
            // under the SystemWarehouseSetting root.
            purchaseCycleTypeMenu.AddChild("Warehouse.PurchaseCycleTypes.Create", L("Permission:Create"));
            purchaseCycleTypeMenu.AddChild("Warehouse.PurchaseCycleTypes.Edit", L("Permission:Edit"));
            purchaseCycleTypeMenu.AddChild("Warehouse.PurchaseCycleTypes.Delete", L("Permission:Delete"));
        }
        /// <summary>
        /// This helper builds a label bound to the warehouse resource. The key is not looked up
        /// here; it is resolved when the label is displayed. With standard string localizers, a
        /// missing key shows up only at that point, typically as the key text itself.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WarehouseResource>(name);
        }
        /// <summary>
        /// This helper does the same as L but binds the key to the integration resource. A menu
        /// label passed through ML must therefore be defined in that resource, not in the warehouse
        /// one.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
