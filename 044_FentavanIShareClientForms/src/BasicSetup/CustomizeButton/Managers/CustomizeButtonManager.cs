/*
 * Builds a fixed catalogue of permission keys paired with localized display names, and hands it
 * out as a single list shared by every CustomizeButtonManager instance. The constructor stores the
 * injected localization configuration and then calls Define. Define fills the static list only
 * while it is empty, so the first construction in the process decides the contents and later ones
 * add nothing. GetPermissionInfoNames returns that shared list itself, so every caller sees the
 * same objects in insertion order.
 */
using Fentavan.iShare.Client.Core.Localizations;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Managers
{
    /// <summary>
    /// Marked with ABP's ITransientDependency, so each resolution creates a new instance, yet all
    /// instances read and fill the one static list declared at the bottom of the class.
    /// </summary>
    public class CustomizeButtonManager : ITransientDependency
    {
        /// <summary>
        /// Read only by Define, which resolves each display name through it during construction;
        /// once the list is filled, this class no longer reads it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        public CustomizeButtonManager(ILocalizationConfiguration l)
        {
            L = l;
            // Define must run after the field is assigned, because every entry reads its display
            // name through it; swapping these two lines would dereference a null field on the
            // first construction.
            Define();
        }
        private void Define()
        {
            // This emptiness check makes the list a one-time load. The first instance adds all 51
            // entries, and every later instance finds Any() true and skips the block. The display
            // texts stored at that first call are kept and never resolved again, even when a later
            // instance brings a different localization configuration.
            if (!permissionInfoNames.Any())
            {
                // Each call pairs a permission key, which becomes Name, with the localized menu
                // text, which becomes DisplayName; the order of these calls is the order callers
                // see in the list.
                permissionInfoNames.Add(new PermissionInfoName("SplitOrder.Basic.Orders", L["Intergration::Menu:Orders"]));
                permissionInfoNames.Add(new PermissionInfoName("AuditOrder.AuditOrders", L["Intergration::Menu:AuditOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("AuditOrder.Basic.MyOrders", L["Intergration::Menu:MyOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("AuditOrder.OrderCheckHistory", L["Intergration::Menu:OrderCheckHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("Package.Basic.Packages", L["Intergration::Menu:PackageAssignment"]));
                permissionInfoNames.Add(new PermissionInfoName("Package.PAScan", L["Intergration::Menu:PackagingScan"]));
                permissionInfoNames.Add(new PermissionInfoName("Package.PackagingSorting", L["Intergration::Menu:PackagingSorting"]));
                permissionInfoNames.Add(new PermissionInfoName("ProductionScheduling.Basic.OrderPool", L["Intergration::Menu:OrderPool"]));
                permissionInfoNames.Add(new PermissionInfoName("ProductionScheduling.Basic.ProductionBatchs", L["Intergration::Menu:ProductionBatchs"]));
                permissionInfoNames.Add(new PermissionInfoName("ProductionScheduling.Basic.ProductionSolutionBatchs", L["Intergration::Menu:ProductionSolutionBatchs"]));
                permissionInfoNames.Add(new PermissionInfoName("ProductionScheduling.Basic.WorkOrders", L["Intergration::Menu:WorkOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("ProductionScheduling.Basic.BatchHistory", L["Intergration::Menu:BatchHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("WorkShop.AbnormalParts", L["Intergration::Menu:ExceptionSupplement"]));
                permissionInfoNames.Add(new PermissionInfoName("WorkShop.ProductionBatchSurplusMaterial", L["Intergration::Menu:ProductionBatchSurplusMaterial"]));
                permissionInfoNames.Add(new PermissionInfoName("Shipment.DeliveryPlans", L["Intergration::Menu:ShippingSchedule"]));
                permissionInfoNames.Add(new PermissionInfoName("Shipment.DeliveryAppointments", L["Intergration::Menu:ReservationDelivery"]));
                permissionInfoNames.Add(new PermissionInfoName("Shipment.DeliveryPlanHistorys", L["Intergration::Menu:ShippingHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("Shipment.DispatchVehicles", L["Intergration::Menu:AppointmentDispatch"]));
                permissionInfoNames.Add(new PermissionInfoName("Installation.InstallationAssignment", L["Intergration::Menu:InstallationAssignment"]));
                permissionInfoNames.Add(new PermissionInfoName("Installation.InstallationAssignmentHistory", L["Intergration::Menu:InstallationAssignmentHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("AfterSales.InstallationException", L["Intergration::Menu:InstallationException"]));
                permissionInfoNames.Add(new PermissionInfoName("AfterSales.AfterOrderCreate", L["Intergration::Menu:AfterOrderCreate"]));
                permissionInfoNames.Add(new PermissionInfoName("AfterSales.AfterOrderHistory", L["Intergration::Menu:AfterOrderHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("MaterialCalculation.MaterialCalculations", L["Intergration::Menu:MaterialCalculation"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.ProjectOrderJobs", L["Intergration::Menu:ProjectOrderJobs"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.ProjectOrderJobHistory", L["Intergration::Menu:ProjectOrderJobHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerOrderPoolView", L["Intergration::Menu:EngineerOrderPoolView"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerProductionSchedulingPlans", L["Intergration::Menu:EngineerProductionSchedulingPlans"]));
                // This engineering key reuses the same menu text as the
                // ProductionScheduling.Basic.ProductionBatchs entry above, so two entries show the
                // same DisplayName and only Name tells them apart.
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerProductionBatchs", L["Intergration::Menu:ProductionBatchs"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerWorkOrders", L["Intergration::Menu:EngineerWorkOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerDeliveryPlans", L["Intergration::Menu:EngineerDeliveryPlans"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerDeliveryHistory", L["Intergration::Menu:EngineerDeliveryHistory"]));
                permissionInfoNames.Add(new PermissionInfoName("EngineeringOrder.EngineerProductionBatchSurplusMaterial", L["Intergration::Menu:EngineerProductionBatchSurplusMaterial"]));
                permissionInfoNames.Add(new PermissionInfoName("QuoteType.MyQuoteAudits", L["Intergration::Menu:MyQuoteAudits"]));
                permissionInfoNames.Add(new PermissionInfoName("QuoteType.QuoteAudits", L["Intergration::Menu:QuoteAudits"]));
                permissionInfoNames.Add(new PermissionInfoName("QuoteType.QuoteAuditHistorys", L["Intergration::Menu:QuoteAuditHistorys"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.MaterialRequisitionOrders", L["Intergration::Menu:MaterialRequisitionOrder"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.CompositeMaterials", L["Intergration::Menu:CompositeMaterials"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.Stocks", L["Intergration::Menu:Stocks"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.StocksForewarn", L["Intergration::Menu:StocksForewarn"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.StockChecks", L["Intergration::Menu:StockChecks"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.OrderPurchaseRequestionOrders", L["Intergration::Menu:OrderPurchaseRequestionOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.PurchaseRequestionOrders", L["Intergration::Menu:PurchaseRequestionOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.PurchaseOrders", L["Intergration::Menu:PurchaseOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.ReturnOrders", L["Intergration::Menu:ReturnOrder"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.PurchaseInBoundOrders", L["Intergration::Menu:PurchaseInBoundOrder"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.OtherInBoundOrders", L["Intergration::Menu:OtherInBoundOrder"]));
                permissionInfoNames.Add(new PermissionInfoName("Warehouse.MaterialRequisitionOutBoundOrders", L["Intergration::Menu:MaterialRequisitionOutBoundOrder"]));
                permissionInfoNames.Add(new PermissionInfoName("StandardOrder.StandardWorkOrders", L["Intergration::Menu:StandardWorkOrders"]));
                permissionInfoNames.Add(new PermissionInfoName("StandardOrder.StandardProductionBatches", L["Intergration::Menu:StandardProductionBatches"]));
                permissionInfoNames.Add(new PermissionInfoName("StandardOrder.StandardProductionBatcheHistory", L["Intergration::Menu:StandardProductionBatcheHistory"]));
            }
        }
        /// <summary>
        /// Returns the static list itself, not a copy, so adding, removing or editing entries
        /// through the result changes what every other instance and caller receives. Calling it
        /// requires an instance, so Define has already run and the list holds the entries.
        /// </summary>
        public List<PermissionInfoName> GetPermissionInfoNames()
        {
            return permissionInfoNames;
        }
        /// <summary>
        /// Static, so it lives for the whole process and is shared by all instances; it starts
        /// empty so that the first Define call sees Any() as false and loads the entries.
        /// </summary>
        private static List<PermissionInfoName> permissionInfoNames = new List<PermissionInfoName>();
    }
    /// <summary>
    /// A mutable pair: Name holds the permission key and DisplayName the localized caption. Both
    /// are set by the constructor and stay writable, and because the shared list holds these same
    /// objects, changing a property here changes it for every holder of the list.
    /// </summary>
    public class PermissionInfoName
    {
        public PermissionInfoName(string name, string displayName)
        {
            Name = name;
            DisplayName = displayName;
        }
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }
}
