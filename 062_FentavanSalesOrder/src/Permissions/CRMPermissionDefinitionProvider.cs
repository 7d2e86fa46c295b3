/*
 * Registers the sales-order CRM permission tree with ABP. Define creates four groups and hangs
 * top-level permissions and their children under them, taking most names from the CRMPermissions
 * constants and a few from string literals. ABP calls Define while it builds its permission
 * definitions, before any permission check, so this runs once at startup and keeps no state. The
 * display text for every group and permission is a LocalizableString, built by L against
 * SalesOrderResource or by ML against IntergrationResource. A permission's place in the tree
 * depends only on which object GetPermissionOrAdd or AddChild is called on, never on the dotted
 * segments of its name.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Fentavan.SalesOrder.Localization;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;
using Volo.Abp.MultiTenancy;

namespace Fentavan.SalesOrder.Permissions
{
    /// <summary>
    /// ABP picks up subclasses of PermissionDefinitionProvider, and all the work of this one
    /// happens inside Define.
    /// </summary>
    public class CRMPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// GetGroupOrAdd and GetPermissionOrAdd return the entry already known under a name or
        /// create it, so a group or node declared elsewhere is extended rather than duplicated.
        /// AddChild creates a new child, and a local is kept only where more children are added
        /// beneath it.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            //深化门店管理
            var storeManagementGroup = context.GetGroupOrAdd("StoreManagement", L("Permission:AuditOrders"));
            //深化订单管理
            var orderManagementGroup = context.GetGroupOrAdd("OrderManagement", L("Permission:AuditOrders"));
            //深化合同管理
            var crmContractManagementGroup = context.GetGroupOrAdd("CRMContractManagement", L("Permission:AuditOrders"));
            //深化账单管理
            var crmBillManagementGroup = context.GetGroupOrAdd("CRMBillManagement", L("Permission:AuditOrders"));

            #region 客户管理
            // The literal equals CRMPermissions.Customers.Default ("StoreManagement.Customers"),
            // and the children below are built from that constant, e.g. Create is
            // "StoreManagement.Customers.Create". If the two strings drift apart, the tree still
            // holds, but the parent name no longer prefixes its children's names.
            var customers = storeManagementGroup.GetPermissionOrAdd("StoreManagement.Customers", L("Permission:CustomerInformation"));
            //添加客户
            customers.AddChild(CRMPermissions.Customers.Create, L("Permission:Create"));
            //编辑客户
            customers.AddChild(CRMPermissions.Customers.Edit, L("Permission:Edit"));
            //删除客户
            customers.AddChild(CRMPermissions.Customers.Delete, L("Permission:Delete"));
            //客户设置
            customers.AddChild(CRMPermissions.Customers.CustomersSetting.SettingDefault, L("CustomerSetting"));
            #endregion

            #region 售前管理
            // The literal equals CRMPermissions.CustomersPreSales.PreSalesManagements. Most
            // children here come from the Customers class, so a name like
            // "StoreManagement.Customers.CustomersAppointment" sits under the pre-sales node even
            // though its prefix says Customers.
            var preSalesManagements = storeManagementGroup.GetPermissionOrAdd("StoreManagement.PreSalesManagements", L("Permission:PreSalesManagements"));
            //预约管理
            var customersAppointment = preSalesManagements.AddChild(CRMPermissions.Customers.CustomersAppointment.AppointmentDefault, L("Permission:CustomersAppointment"));
            // These are grandchildren of the pre-sales node, e.g.
            // "StoreManagement.Customers.CustomersAppointment.Edit". The shared "Permission:Edit"
            // key gives them the same label as every other Edit entry, so only their position in
            // the tree tells them apart.
            customersAppointment.AddChild(CRMPermissions.Customers.CustomersAppointment.Edit, L("Permission:Edit"));
            customersAppointment.AddChild(CRMPermissions.Customers.CustomersAppointment.Delete, L("Permission:Delete"));
            //测量管理
            var customersMeasure = preSalesManagements.AddChild(CRMPermissions.Customers.CustomersMeasure.MeasureDefault, L("Permission:CustomersMeasure"));
            // The measure children follow the appointment shape and build on MeasureDefault, so
            // Edit is "StoreManagement.Customers.CustomersMeasure.Edit".
            customersMeasure.AddChild(CRMPermissions.Customers.CustomersMeasure.Edit, L("Permission:Edit"));
            customersMeasure.AddChild(CRMPermissions.Customers.CustomersMeasure.Delete, L("Permission:Delete"));
            //设计方案管理
            var customersDesigns = preSalesManagements.AddChild(CRMPermissions.Customers.CustomersDesigns.DesignDefault, L("Permission:CustomersDesign"));
            // Every child of the design node is built from DesignDefault, e.g. CreateKJL is
            // "StoreManagement.Customers.CustomersDesign.CreateKJL".
            var CreateCustomersDesign = customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.CreateKJL, L("Permission:CustomersNewKJLDesign"));
            var CreateCADDesign = customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.CreateCAD, L("Permission:CustomersNewCADDesign"));
            var selectCustomersDesign = customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.SelectKJL, L("Permission:LinkKJLDesign"));
            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.Edit, L("Permission:Edit"));
            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.PlaceOrder, L("Permission:CRMCustomerKJLPlaceOrder"));

            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.GenerateQuote, L("Permission:GenerateQuotation"));
            // This label key uses the "CustomersDesign:" prefix instead of "Permission:", but L
            // still looks it up in SalesOrderResource.
            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.DownloadQuote, L("CustomersDesign:DownloadQuote"));
            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.Design, L("Permission:CRMCustomerKJLDesign"));
            customersDesigns.AddChild(CRMPermissions.Customers.CustomersDesigns.Delete, L("Permission:Delete"));
            //设计报价单
            preSalesManagements.AddChild(CRMPermissions.Customers.CustomerDesignQuote.QuoteDefault, L("CustomerDesignQuote"));
            //客户订金合同
            preSalesManagements.AddChild(CRMPermissions.Customers.CustomersContract.PreSalesOrderCustomersContract, L("CustomersContract"));
            //客户售后派工单
            preSalesManagements.AddChild(CRMPermissions.Customers.CustomerAfterSalesOrder.AfterDefault, L("Permission:CustomerAfterSalesOrder"));

            //流程管理
            var workflowType = preSalesManagements.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.Default, L("Permission:WorkflowNode"));
            // The workflow node's children build on PreSalesManagements, not on
            // WorkflowType.Default. So this one is "StoreManagement.Preses" — correction: it is
            // "StoreManagement.PreSalesManagements.Edit", while its parent is
            // "StoreManagement.PreSalesManagements.WorkflowNode". The intent-orders step below
            // takes its label through ML, from the integration resource.
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsEdit, L("CustomersEdit"));
            //等待预约
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsAppointment, L("Customer:WorkflowType:WaitingAppointment"));
            //等待派发设计
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsDesignAppointment, L("Customer:WorkflowType:WaitingDesignAssginment"));
            //等待测量
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsMeasure, L("Customer:WorkflowType:WaitingMeasure"));
            //等待设计
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsDesign, L("Customer:WorkflowType:WaitingDesign"));
            //设计确认
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsDesignConfirmed, L("Customer:WorkflowType:Designed"));
            //签单处理
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsIntentOrders, ML("Menu:CRMOrderManagement"));
            //签合同中
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsContract, L("Permission:NewCustomersContract"));
            //签账单处理中
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsBill, L("Permission:NewCustomersBill"));
            //生成订单
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsPlaceOrder, L("CustomersCreateOrder"));
            //失败
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsClose, L("Customer:WorkflowType:Failed"));
            //重新分配
            workflowType.AddChild(CRMPermissions.CustomersPreSales.WorkflowType.PreSalesManagementsRestart, L("Permission:SalesOrder:Restart"));
            //客户金额查看
            preSalesManagements.AddChild(CRMPermissions.CustomersPreSales.IsShowAmount, L("CustomersPreSales:IsShowAmount"));

            #endregion

            #region 产品管理
            // Here the parent name comes from a constant,
            // CRMPermissions.ProductManager.ProductManagements
            // ("StoreManagement.ProductManagements"). Its three children are that name plus
            // ".Create", ".Edit" and ".Delete".
            var productManagements = storeManagementGroup.GetPermissionOrAdd(CRMPermissions.ProductManager.ProductManagements, L("Permission:PreSalesManagements"));
            ///添加产品
            productManagements.AddChild(CRMPermissions.ProductManager.Product.Create, L("Permission:Create"));
            ///编辑产品
            productManagements.AddChild(CRMPermissions.ProductManager.Product.Edit, L("Permission:Edit"));
            ///删除产品
            productManagements.AddChild(CRMPermissions.ProductManager.Product.Delete, L("Permission:Delete"));
            #endregion

            #region 客户合同管理
            // The contract tree lives in the CRMContractManagement group even though its names
            // start with "StoreManagement.Customers.CustomersContract". The log permission added
            // after the children is a group-level sibling, not a child of this node. The pre-sales
            // contract entry has a different name, so it is granted separately from this one.
            var customersContract = crmContractManagementGroup.GetPermissionOrAdd(CRMPermissions.Customers.CustomersContract.ContractDefault, L("CustomersContract"));
            ///添加
            customersContract.AddChild(CRMPermissions.Customers.CustomersContract.Create, L("Permission:Create"));
            ///编辑
            customersContract.AddChild(CRMPermissions.Customers.CustomersContract.Edit, L("Permission:Edit"));
            ///删除
            customersContract.AddChild(CRMPermissions.Customers.CustomersContract.Delete, L("Permission:Delete"));
            //客户合同日志
            crmContractManagementGroup.GetPermissionOrAdd(CRMPermissions.Customers.CustomersContract.ContractLogsDefault, L("CustomersContractLog"));
            #endregion

            #region 客户应收管理
            //客户应收/预收管理
            var newCustomersBillPage = crmBillManagementGroup.GetPermissionOrAdd(CRMPermissions.Customers.CustomersBill.BillDefault, ML("Menu:CRMBillReceivable"));
            // ML takes these labels from the integration resource. The child names repeat the
            // ".CustomersBill" segment rather than building on BillDefault, giving
            // "StoreManagement.Customers.CustomersBill.Payable".
            newCustomersBillPage.AddChild(CRMPermissions.Customers.CustomersBill.BillPayable, ML("Menu:CRMBillReceivable:Payable"));
            newCustomersBillPage.AddChild(CRMPermissions.Customers.CustomersBill.BillPaid, ML("Menu:CRMBillReceivable:Paid"));
            #endregion

            #region 客户应付管理
            //客户应付管理
            var crmBillPayablePage = crmBillManagementGroup.GetPermissionOrAdd(CRMPermissions.Customers.CustomersBillPayable.BillDefault, ML("Menu:CRMBillPayable"));
            // The payables tree has the same shape under
            // "StoreManagement.Customers.CustomersBillPayable", and it shares the
            // CRMBillManagement group with the receivables tree.
            crmBillPayablePage.AddChild(CRMPermissions.Customers.CustomersBillPayable.BillPayable, ML("Menu:CRMBillPayable:Payable"));
            crmBillPayablePage.AddChild(CRMPermissions.Customers.CustomersBillPayable.BillPaid, ML("Menu:CRMBillPayable:Paid"));
            #endregion

            #region 订单管理
            //签单工作
            var intentOrdersPermissionGroup = orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.IntentOrders.Default, ML("Menu:OrderManagement"));
            // From here on, every name starts with "OrderManagement.", the same string as the
            // group name, e.g. "OrderManagement.IntentOrders.PassManually".
            intentOrdersPermissionGroup.AddChild(CRMPermissions.CustomersSalesOrder.IntentOrders.PassManually, L("Workflow:PassManually"));
            //订单跟踪
            orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.OrderTracking.Default, ML("Menu:CRMOrderTracking"));
            //订单历史
            orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.OrderHist.Default, ML("Menu:CRMOrderHist"));
            //订单流程
            orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.CRMWorkflow.Default, ML("Menu:CRMWorkflow"));
            //发货单
            var deliveryListPermissionGroup = orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.DeliveryList.Default, ML("Menu:DeliveryList"));
            // Each order page adds at most a few actions as children, e.g.
            // "OrderManagement.DeliveryList.DeliveryRequest".
            deliveryListPermissionGroup.AddChild(CRMPermissions.CustomersSalesOrder.DeliveryList.DeliveryRequest, L("Permission:DeliveryRequest"));
            //安装派工
            var installationDispatchPermissionGroup = orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.InstallationDispatch.Default, ML("Menu:InstallationDispatch"));
            installationDispatchPermissionGroup.AddChild(CRMPermissions.CustomersSalesOrder.InstallationDispatch.Assign, L("Permission:Assign"));
            //安装异常录入
            var installationExceptionPage = orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.InstallationException.Default, ML("Menu:InstallationException"));
            // The installation-exception node and the after-sales node each have a
            // CreateAfterSalesOrder child, but under different prefixes, so granting one does not
            // grant the other.
            installationExceptionPage.AddChild(CRMPermissions.CustomersSalesOrder.InstallationException.CreateAfterSalesOrder, L("Permission:CreateAfterSalesOrder"));
            installationExceptionPage.AddChild(CRMPermissions.CustomersSalesOrder.InstallationException.Detail, L("Permission:Detail"));
            //售后派工管理
            var afterSalesManagementPage = orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.Default, ML("Menu:AfterSalesManagement"));
            afterSalesManagementPage.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.CreateAfterSalesOrder, L("Permission:CreateAfterSalesOrder"));
            // Detail holds the item and liability actions as its own children, so they sit one
            // level below the after-sales page node.
            var AfterSalesDetail = afterSalesManagementPage.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.Detail, L("Permission:Detail"));
            // The names of Detail's children skip the ".Detail" segment, e.g.
            // "OrderManagement.AfterSalesManagement.ReworkOrderCreate", even though Detail is
            // their parent in the tree.
            AfterSalesDetail.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.CreateAfterSalesOrderItemDetail, L("Permission:CreateAfterSalesOrderItemDetail"));
            AfterSalesDetail.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.DeleteAfterSalesOrderItemDetail, L("Permission:Delete"));
            AfterSalesDetail.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.ReworkOrderCreate, L("Permission:ReworkOrderCreate"));
            AfterSalesDetail.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.CreateAfterSalesLiabilityAssessment, L("Permission:CreateAfterSalesLiabilityAssessment"));
            AfterSalesDetail.AddChild(CRMPermissions.CustomersSalesOrder.AfterSalesManagement.DeleteAfterSalesLiabilityAssessment, L("Permission:DeleteAfterSalesLiabilityAssessment"));
            //售后责任判定单管理
            orderManagementGroup.GetPermissionOrAdd(CRMPermissions.CustomersSalesOrder.AfterSalesLiabilityAssessment.Default, ML("Menu:AfterSalesLiabilityAssessment"));

            #endregion
        }
        /// <summary>
        /// Returns a LocalizableString for the key against SalesOrderResource. Nothing is looked up
        /// at this point, so a wrong key only shows when the text is displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SalesOrderResource>(name);
        }
        /// <summary>
        /// Works like L but against IntergrationResource. Choosing the wrong helper points the key
        /// at the other resource.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
