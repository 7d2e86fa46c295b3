/*
 * Holds the permission names as string constants, nested by area so callers write names such as
 * CRMPermissions.Customers.Edit. Most names are built at compile time by appending a dotted suffix
 * to a base constant of the enclosing class, so renaming one base renames every name built from
 * it. The provider registers these same strings, and a check matches only on the exact string.
 * Grants already stored under an old name would no longer match after a rename. The nesting here
 * only organizes the constants; the permission tree itself is built in the provider.
 */
namespace Fentavan.SalesOrder.Permissions
{
    /// <summary>
    /// The nested classes only group constants. Because each value is const, it is copied into the
    /// code that uses it at compile time, so that code must be recompiled after a change.
    /// </summary>
    public class CRMPermissions
    {
        public class Customers
        {
            /// <summary>
            /// This is the base for every name in Customers and its nested classes, which read it
            /// unqualified as Default; e.g. Create is "StoreManagement.Customers.Create".
            /// </summary>
            public const string Default = "StoreManagement.Customers";
            /// <summary>
            /// 创建客户
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 编辑客户
            /// </summary>
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 删除客户
            /// </summary>
            public const string Delete = Default + ".Delete";


            /// <summary>
            /// Inside this nested class, Default resolves to Customers.Default. So
            /// AppointmentDefault is "StoreManagement.Customers.CustomersAppointment", and Edit is
            /// that plus ".Edit".
            /// </summary>
            public class CustomersAppointment
            {
                public const string AppointmentDefault = Default + ".CustomersAppointment";
                /// <summary>
                /// 创建客户预约
                /// </summary>
                public const string Create = AppointmentDefault + ".Create";
                /// <summary>
                /// 编辑客户预约
                /// </summary>
                public const string Edit = AppointmentDefault + ".Edit";
                /// <summary>
                /// 删除客户预约
                /// </summary>
                public const string Delete = AppointmentDefault + ".Delete";
            }

            public class CustomersMeasure
            {
                /// <summary>
                /// MeasureDefault is "StoreManagement.Customers.CustomersMeasure", and Create, Edit
                /// and Delete append to it.
                /// </summary>
                public const string MeasureDefault = Default + ".CustomersMeasure";

                public const string Create = MeasureDefault + ".Create";
                /// <summary>
                /// 编辑量尺师上门沟通
                /// </summary>
                public const string Edit = MeasureDefault + ".Edit";
                /// <summary>
                /// 删除量尺师上门沟通
                /// </summary>
                public const string Delete = MeasureDefault + ".Delete";
            }
            /// <summary>
            /// This class holds only a base name, "StoreManagement.Customers.CustomerDesignQuote",
            /// which the provider registers as a single leaf under pre-sales.
            /// </summary>
            public class CustomerDesignQuote
            {
                public const string QuoteDefault = Default + ".CustomerDesignQuote";


            }
            public class CustomerAfterSalesOrder
            {
                public const string AfterDefault = Default + ".CustomerAfterSalesOrder";


            }
            /// <summary>
            /// Inside Customers, the simple name CustomersBill means this nested class, not the
            /// top-level CRMPermissions.CustomersBill. Payable and Paid are built from Default with
            /// the segment repeated, not from BillDefault, so changing BillDefault alone leaves
            /// BillPayable as "StoreManagement.Customers.CustomersBill.Payable".
            /// </summary>
            public class CustomersBill
            {
                public const string BillDefault = Default + ".CustomersBill";
                public const string BillPayable = Default + ".CustomersBill.Payable";
                public const string BillPaid = Default + ".CustomersBill.Paid";
            }
            /// <summary>
            /// This differs from CustomersBill only in its segment; e.g. BillPaid is
            /// "StoreManagement.Customers.CustomersBillPayable.Paid".
            /// </summary>
            public class CustomersBillPayable
            {
                public const string BillDefault = Default + ".CustomersBillPayable";
                public const string BillPayable = Default + ".CustomersBillPayable.Payable";
                public const string BillPaid = Default + ".CustomersBillPayable.Paid";
            }
            /// <summary>
            /// PreSalesOrderCustomersContract and ContractLogsDefault build on Default, not
            /// ContractDefault, so they are siblings rather than sub-names. Only Create, Edit and
            /// Delete append to ContractDefault, e.g.
            /// "StoreManagement.Customers.CustomersContract.Create".
            /// </summary>
            public class CustomersContract
            {
                public const string PreSalesOrderCustomersContract = Default + ".PreSalesOrderCustomersContract";
                public const string ContractDefault = Default + ".CustomersContract";
                public const string ContractLogsDefault = Default + ".CustomersContractLogs";
                public const string Create = ContractDefault + ".Create";
                public const string Edit = ContractDefault + ".Edit";
                public const string Delete = ContractDefault + ".Delete";
            }
            /// <summary>
            /// The segment is singular, so DesignDefault is
            /// "StoreManagement.Customers.CustomersDesign", and the nine action names below append
            /// to it.
            /// </summary>
            public class CustomersDesigns
            {
                public const string DesignDefault = Default + ".CustomersDesign";
                public const string CreateKJL = DesignDefault + ".CreateKJL";
                public const string SelectKJL = DesignDefault + ".SelectKJL";
                public const string CreateCAD = DesignDefault + ".CreateCAD";
                public const string Edit = DesignDefault + ".Edit";
                public const string Design = DesignDefault + ".Design";
                public const string PlaceOrder = DesignDefault + ".PlaceOrder";
                public const string GenerateQuote = DesignDefault + ".GenerateQuote";
                public const string DownloadQuote = DesignDefault + ".DownloadQuote";
                public const string Delete = DesignDefault + ".Delete";
            }
            /// <summary>
            /// Send is "StoreManagement.Customers.CustomersMessage.Send".
            /// </summary>
            public class CustomersMessage
            {
                public const string MessageDefault = Default + ".CustomersMessage";
                public const string Send = MessageDefault + ".Send";


            }
            /// <summary>
            /// Send is "StoreManagement.Customers.CustomersTrace.Send", built the same way as in
            /// CustomersMessage.
            /// </summary>
            public class CustomersTrace
            {
                public const string TraceDefault = Default + ".CustomersTrace";
                public const string Send = TraceDefault + ".Send";
            }
            /// <summary>
            /// This is a different class from the top-level CRMPermissions.CustomersSalesOrder.
            /// Inside Customers the simple name resolves here, and SalesOrderLogs is
            /// "StoreManagement.Customers.CustomersSalesOrder".
            /// </summary>
            public class CustomersSalesOrder
            {
                public const string SalesOrderLogs = Default + ".CustomersSalesOrder";
            }

         
            /// <summary>
            /// SettingDefault is "StoreManagement.Customers.CustomerSetting", which the provider
            /// adds as a plain child of the customer node.
            /// </summary>
            public class CustomersSetting
            {
                public const string SettingDefault = Default + ".CustomerSetting";
            }
        }

        //经销商汇款管理
        public class DealerRemittances
        {
            /// <summary>
            /// These names start with "CRMBillManagement.", e.g. View is
            /// "CRMBillManagement.DealerRemittances.View", and all four actions append to Default.
            /// </summary>
            public const string Default = "CRMBillManagement.DealerRemittances";
            public const string Edit = Default + ".Edit";
            /// <summary>
            /// 新增
            /// </summary>
            public const string Create = Default + ".Create";
            /// <summary>
            /// 删除
            /// </summary>
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// 查看
            /// </summary>
            public const string View = Default + ".View";
        }

        //售前管理
        public class CustomersPreSales
        {
            //售前管理
            public const string PreSalesManagements = "StoreManagement.PreSalesManagements";
            /// <summary>
            /// 金额查看
            /// </summary>
            public const string IsShowAmount = PreSalesManagements + ".IsShowAmount";
            /// <summary>
            /// Default is "StoreManagement.PreSalesManagements.WorkflowNode", but the step names
            /// append to PreSalesManagements instead, e.g. PreSalesManagementsClose is
            /// "StoreManagement.PreSalesManagements.Close". The provider still registers them as
            /// children of the WorkflowNode entry.
            /// </summary>
            public class WorkflowType
            {
                public const string Default = PreSalesManagements + ".WorkflowNode";
                public const string PreSalesManagementsEdit = PreSalesManagements + ".Edit";
                //待预约
                public const string PreSalesManagementsAppointment = PreSalesManagements + ".Appointment";
                //待派发设计
                public const string PreSalesManagementsDesignAppointment = PreSalesManagements + ".DesignAppointment";
                //待测量
                public const string PreSalesManagementsMeasure = PreSalesManagements + ".Measure";
                //待设计
                public const string PreSalesManagementsDesign = PreSalesManagements + ".Design";
                //方案确认
                public const string PreSalesManagementsDesignConfirmed = PreSalesManagements + ".DesignConfirmed";
                //签单处理
                public const string PreSalesManagementsIntentOrders = PreSalesManagements + ".IntentOrders";
                //签合同中
                public const string PreSalesManagementsContract = PreSalesManagements + ".Contract";
                //签账单处理中
                public const string PreSalesManagementsBill = PreSalesManagements + ".Bill";
                //生成订单
                public const string PreSalesManagementsPlaceOrder = PreSalesManagements + ".PlaceOrder";
                //失败
                public const string PreSalesManagementsClose = PreSalesManagements + ".Close";
                //重新分配
                public const string PreSalesManagementsRestart = PreSalesManagements + ".Restart";
            }
        }
        //产品管理
        public class ProductManager
        {
            /// <summary>
            /// This string is the product node's name itself, and Product's three action names are
            /// built on it.
            /// </summary>
            public const string ProductManagements = "StoreManagement.ProductManagements";
            /// <summary>
            /// Product qualifies the outer constant in full, so Create, for example, is
            /// "StoreManagement.ProductManagements.Create".
            /// </summary>
            public class Product
            {
                public const string Edit = ProductManager.ProductManagements + ".Edit";
                /// <summary>
                /// 新增
                /// </summary>
                public const string Create = ProductManager.ProductManagements + ".Create";
                /// <summary>
                /// 删除
                /// </summary>
                public const string Delete = ProductManager.ProductManagements + ".Delete";

            }
        }

        //账单管理
        public class CustomersBill
        {
            /// <summary>
            /// This top-level class is separate from Customers.CustomersBill; its one name is
            /// "StoreManagement.CollectionManagements".
            /// </summary>
            public const string CollectionManagements = "StoreManagement.CollectionManagements";
        }

        //订单管理
        public class CustomersSalesOrder
        {
            //订单跟踪
            public class OrderTracking
            {
                /// <summary>
                /// Every name in CustomersSalesOrder starts with "OrderManagement.", the same
                /// string as the provider's order group name. Each nested class has its own
                /// Default, and unqualified uses refer to that class's constant.
                /// </summary>
                public const string Default = "OrderManagement.OrderTracking";
            }
            //订单历史
            public class OrderHist
            {
                public const string Default = "OrderManagement.OrderHist";
            }
            //报批报备工作
            public class IntentOrders
            {
                public const string Default = "OrderManagement.IntentOrders";
                /// <summary>
                /// PassManually is "OrderManagement.IntentOrders.PassManually".
                /// </summary>
                public const string PassManually = Default + ".PassManually";

            }
            //订单流程
            public class CRMWorkflow
            {
                public const string Default = "OrderManagement.CRMWorkflow";
            }
            //发货单
            public class DeliveryList
            {
                public const string Default = "OrderManagement.DeliveryList";
                public const string DeliveryRequest = Default + ".DeliveryRequest";
            }
            //安装派工
            public class InstallationDispatch
            {
                public const string Default = "OrderManagement.InstallationDispatch";
                public const string Assign = Default + ".Assign";
            }
            //安装异常录入
            public class InstallationException
            {
                public const string Default = "OrderManagement.InstallationException";
                /// <summary>
                /// This name, "OrderManagement.InstallationException.CreateAfterSalesOrder", is a
                /// separate permission from the same-named constant in AfterSalesManagement.
                /// </summary>
                public const string CreateAfterSalesOrder = Default + ".CreateAfterSalesOrder";
                public const string Detail = Default + ".Detail";
            }
            //售后派工管理
            public class AfterSalesManagement
            {
                public const string Default = "OrderManagement.AfterSalesManagement";
                public const string CreateAfterSalesOrder = Default + ".CreateAfterSalesOrder";
                /// <summary>
                /// Detail and the five item and liability actions all append to Default, not to
                /// Detail. For example, ReworkOrderCreate is
                /// "OrderManagement.AfterSalesManagement.ReworkOrderCreate", even though the
                /// provider nests it under Detail.
                /// </summary>
                public const string Detail = Default + ".Detail";
                public const string CreateAfterSalesOrderItemDetail = Default + ".CreateAfterSalesOrderItemDetail";
                public const string DeleteAfterSalesOrderItemDetail = Default + ".DeleteAfterSalesOrderItemDetail";
                public const string ReworkOrderCreate = Default + ".ReworkOrderCreate";
                public const string CreateAfterSalesLiabilityAssessment = Default + ".CreateAfterSalesLiabilityAssessment";
                public const string DeleteAfterSalesLiabilityAssessment = Default + ".DeleteAfterSalesLiabilityAssessment";
            }
            //售后责任判定单
            public class AfterSalesLiabilityAssessment
            {
                /// <summary>
                /// This is registered as a leaf of the order group. It is a separate name from
                /// AfterSalesManagement's liability actions, so granting one does not grant the
                /// others.
                /// </summary>
                public const string Default = "OrderManagement.AfterSalesLiabilityAssessment";
            }
        }
    }
}
