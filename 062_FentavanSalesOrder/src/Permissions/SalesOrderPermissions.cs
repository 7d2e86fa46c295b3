/*
 * Defines the module's permission names as const strings, grouped in public nested classes by
 * feature area. Names are dotted strings, mostly built by appending segments onto GroupName, and
 * GetAll uses reflection to gather every public constant in the class and its nested classes, so a
 * constant added to any public nested class is included with no further registration. Because the
 * values are consts, they are compiled into every assembly that references them; renaming one
 * changes the permission key itself and requires rebuilding those callers.
 */
using Volo.Abp.Reflection;

namespace Fentavan.SalesOrder.Permissions
{
    public class SalesOrderPermissions
    {
        /// <summary>
        /// Every other name is built from this constant, except under Dealers.Users, Dealers.Roles
        /// and Dealers.Invoice, which start from the literal "SalesOrder.Tags"; changing this value
        /// would not carry over to those. Being a public constant, "SalesOrder" itself also appears
        /// in GetAll's result.
        /// </summary>
        public const string GroupName = "SalesOrder";



        /// <summary>
        /// Returns the values, not the field names, of all public constants found here and in
        /// nested public classes, including GroupName; the order follows reflection, so callers
        /// should not depend on it.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(SalesOrderPermissions));
        }
        public class FormCustomizes
        {
            /// <summary>
            /// Pattern used by each feature class: Default is GroupName plus a segment and each
            /// action appends another, so FormCustomizes.Edit is "SalesOrder.FormCustomizes.Edit".
            /// </summary>
            public const string Default = GroupName + ".FormCustomizes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string FormCustomize = Default + ".FormCustomize";

        }

        public class OrderTypes
        {
            public const string Default = GroupName + ".OrderTypes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class ProductTypes
        {
            public const string Default = GroupName + ".ProductTypes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Order permissions share the "SalesOrder.SalesOrders" prefix; Own, Pending, History and
        /// Tracking are siblings of Edit or Delete, not nested under them, e.g. Pending is
        /// "SalesOrder.SalesOrders.Pending".
        /// </summary>
        public class SalesOrders
        {
            public const string Default = GroupName + ".SalesOrders";
            public const string Own = Default + ".Own";
            public const string Pending = Default + ".Pending";
            public const string History = Default + ".History";
            public const string Tracking = Default + ".Tracking";
            public const string RemedyOrder = Default + ".RemedyOrder";
            public const string Close = Default + ".Close";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Restart = Default + ".Restart";
            public const string Retry = Default + ".Retry";
            public const string FactoryOrderPush = Default + ".FactoryOrderPush";
            public const string KuJiaLeDisableUpload = Default + ".KuJiaLeDisableUpload";
            public const string Logs = Default + ".Logs";
            public const string Preview = Default + ".Preview";
            public const string CrossMultiNode = Default + ".CrossMultiNode";
            /// <summary>
            /// The field is named ImportSplitOrder but its value is
            /// "SalesOrder.SalesOrders.ImportSplitOrderMappings", a different string from
            /// ImportSplitOrderMappings.Default, which is "SalesOrder.ImportSplitOrderMappings".
            /// </summary>
            public const string ImportSplitOrder = Default + ".ImportSplitOrderMappings";


        }

        public class FormDatas
        {
            public const string Default = GroupName + ".FormDatas";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// Besides Create, Edit and Delete, adds Init: "SalesOrder.FormDatas.Init".
            /// </summary>
            public const string Init = Default + ".Init";
        }

        public class Dealers
        {
            public const string Default = GroupName + ".Dealers";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// Payment, AuthManager, BatchAuthManager, Import and UpdateHistory extend the usual
            /// actions, e.g. "SalesOrder.Dealers.BatchAuthManager".
            /// </summary>
            public const string Payment = Default + ".Payment";
            public const string AuthManager = Default + ".AuthManager";
            public const string BatchAuthManager = Default + ".BatchAuthManager";
            public const string Import = Default + ".Import";
            public const string UpdateHistory = Default + ".UpdateHistory";

            public class Users
            {
                /// <summary>
                /// Built from a literal rather than GroupName, so this is
                /// "SalesOrder.Tags.Dealers.Users" and Create becomes
                /// "SalesOrder.Tags.Dealers.Users.Create", outside the "SalesOrder.Dealers" branch.
                /// </summary>
                public const string UserDefault = "SalesOrder.Tags" + ".Dealers.Users";
                public const string Create = UserDefault + ".Create";
                public const string Delete = UserDefault + ".Delete";
            }

            public class Roles
            {
                /// <summary>
                /// Same "SalesOrder.Tags" prefix: Roles.Delete is
                /// "SalesOrder.Tags.Dealers.Roles.Delete".
                /// </summary>
                public const string RoleDefault = "SalesOrder.Tags" + ".Dealers.Roles";
                public const string Create = RoleDefault + ".Create";
                public const string Delete = RoleDefault + ".Delete";
            }

            public class Invoice
            {
                /// <summary>
                /// Written as one literal; Edit becomes "SalesOrder.Tags.Dealers.Invoices.Edit",
                /// with the plural Invoices although the class is Invoice.
                /// </summary>
                public const string InvoiceDefault = "SalesOrder.Tags.Dealers.Invoices";
                public const string Edit = InvoiceDefault + ".Edit";
            }
        }

        public class Customers
        {
            public const string Default = GroupName + ".Customers";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// Mine is a sibling action: "SalesOrder.Customers.Mine".
            /// </summary>
            public const string Mine = Default + ".Mine";
        }

        /// <summary>
        /// Holds only a Default, "SalesOrder.StandardProducts", with no action permissions;
        /// DesignSolutionCheck, SalesOrderSetting and the three SalesOrderDesign classes follow the
        /// same single-name form.
        /// </summary>
        public class StandardProducts
        {
            public const string Default = GroupName + ".StandardProducts";
        }

        public class Products
        {
            public const string Default = GroupName + ".Products";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";

        }


        public class Parts
        {
            public const string Default = GroupName + ".Parts";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Import = Default + ".Import";
        }


        /// <summary>
        /// Besides the usual Create, Edit and Delete, quotes add View and Reject as sibling names
        /// under "SalesOrder.SalesOrderQuotes".
        /// </summary>
        public class SalesOrderQuotes
        {
            public const string Default = GroupName + ".SalesOrderQuotes";

            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string View = Default + ".View"; //查看详情权限
            public const string Reject = Default + ".Reject"; //驳回
        }

        public class SalesOrderQuoteDetails
        {
            /// <summary>
            /// Quote detail actions all sit one level below this Default; there is no Create or
            /// Delete, only the listed steps such as Commit,
            /// "SalesOrder.SalesOrderQuoteDetails.Commit".
            /// </summary>
            public const string Default = GroupName + ".SalesOrderQuoteDetails";

            public const string Undo = Default + ".Undo";  //撤回
            public const string Add = Default + ".Add";    //继续添加
            public const string Edit = Default + ".Edit";   //编辑
            public const string Save = Default + ".Save";  //保存
            public const string Commit = Default + ".Commit"; //提交
            public const string Upload = Default + ".Upload";   //上传
            public const string Download = Default + ".Download";    //附件下载
            public const string NameManager = Default + ".NameManager";    //修改命名
        }

        public class SalesOrderQuoteRules
        {
            public const string Default = GroupName + ".SalesOrderQuoteRules";

            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DealerBills
        {
            public const string Default = GroupName + ".DealerBills";

            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DesignSolutionCheck
        {
            public const string Default = GroupName + ".DesignSolutionCheck";

        }

        public class SalesOrderSetting
        {
            /// <summary>
            /// Value is "SalesOrder.SalesOrder.Setting", with the group segment repeated and a dot
            /// inside the class segment.
            /// </summary>
            public const string Default = GroupName + ".SalesOrder.Setting";

        }

        /// <summary>
        /// Only Default and Setting sit under "SalesOrder.KuJiaLe"; Design and DesignList, like the
        /// nested AuditDesigns and Listings names, are built straight from GroupName, e.g.
        /// "SalesOrder.Design".
        /// </summary>
        public class SalesOrderKuJiaLes
        {
            public const string Default = GroupName + ".KuJiaLe";
            public const string Setting = Default + ".Setting";
            public const string Design = GroupName + ".Design";
            public const string DesignList = GroupName + ".DesignList";

            public class AuditDesigns
            {
                /// <summary>
                /// Audit actions hang off "SalesOrder.AuditDesigns", e.g. Pass is
                /// "SalesOrder.AuditDesigns.Pass".
                /// </summary>
                public const string AuditDefault = GroupName + ".AuditDesigns";
                public const string Revoke = AuditDefault + ".Revoke";
                public const string Discard = AuditDefault + ".Discard";
                public const string Claim = AuditDefault + ".Claim";
                public const string Reject = AuditDefault + ".Reject";
                public const string Delete = AuditDefault + ".Delete";
                public const string SendBack = AuditDefault + ".SendBack";
                public const string Pass = AuditDefault + ".Pass";
                public const string Assign = AuditDefault + ".Assign";
                public const string Transfer = AuditDefault + ".Transfer";
                /// <summary>
                /// Offer and Json add a Download segment: "SalesOrder.AuditDesigns.Download.Offer"
                /// and "SalesOrder.AuditDesigns.Download.Json".
                /// </summary>
                public const string Offer = AuditDefault + ".Download.Offer";
                public const string Json = AuditDefault + ".Download.Json";
            }

            public class Listings
            {
                public const string ListingDefault = GroupName + ".Listings";
                /// <summary>
                /// Project uses the plural segment, giving "SalesOrder.Listings.Projects"; Head and
                /// Soft are its siblings, not children.
                /// </summary>
                public const string Project = ListingDefault + ".Projects";


                public const string Head = ListingDefault + ".Head";
                public const string Soft = ListingDefault + ".Soft";
            }

            public class Account
            {
                /// <summary>
                /// AccountDefault is "SalesOrder.KuJiaLe.Accounts", but the three binding actions
                /// are built from GroupName alone, so BindKuJiaLeAccount is
                /// "SalesOrder.BindKuJiaLeAccount" and does not share the Accounts prefix.
                /// </summary>
                public const string AccountDefault = GroupName + ".KuJiaLe.Accounts";
                public const string BindKuJiaLeAccount = GroupName + ".BindKuJiaLeAccount";
                public const string ChangeBinding = GroupName + ".ChangeBinding";
                public const string UnbindAccount = GroupName + ".UnbindKuJiaLeAccount";
            }
        }

        public class AfterSalesOrderQuotes
        {
            /// <summary>
            /// Same shape as SalesOrderQuotes under "SalesOrder.AfterSalesOrderQuotes", including
            /// View and Reject.
            /// </summary>
            public const string Default = GroupName + ".AfterSalesOrderQuotes";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string View = Default + ".View"; //查看详情权限
            public const string Reject = Default + ".Reject"; //驳回
        }
        public class AfterSalesOrderQuotesHistory
        {
            /// <summary>
            /// History classes hold only a Default and Reject, e.g.
            /// "SalesOrder.AfterSalesOrderQuotesHistory.Reject"; SalesOrderQuotesHistory mirrors
            /// this.
            /// </summary>
            public const string Default = GroupName + ".AfterSalesOrderQuotesHistory";


            public const string Reject = Default + ".Reject"; //驳回
        }

        public class SalesOrderDesignHards
        {
            public const string Default = GroupName + ".SalesOrderDesignHards";
        }

        public class SalesOrderDesignSofts
        {
            public const string Default = GroupName + ".SalesOrderDesignSofts";
        }

        public class SalesOrderDesignProjects
        {
            public const string Default = GroupName + ".SalesOrderDesignProjects";
        }

        public class ImportSplitOrderMappings
        {
            /// <summary>
            /// ColumnsRuleMapping adds a fourth action beside Create, Edit and Delete:
            /// "SalesOrder.ImportSplitOrderMappings.ColumnsRuleMapping".
            /// </summary>
            public const string Default = GroupName + ".ImportSplitOrderMappings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string ColumnsRuleMapping = Default + ".ColumnsRuleMapping";
        }

        public class SalesOrderQuotesHistory
        {
            public const string Default = GroupName + ".SalesOrderQuotesHistory";


            public const string Reject = Default + ".Reject"; //驳回
        }

        public class JsonCheckRuleLogs
        {
            public const string Default = GroupName + ".JsonCheckRuleLogs";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class FormFieldMappings
        {
            public const string Default = GroupName + ".FormFieldMappings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class CustomerStatements
        {
            public const string Default = GroupName + ".CustomerStatements";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class AuditOrders
        {
            /// <summary>
            /// Written as full literals under "SalesOrder.SalesOrders.AuditOrders", so these names
            /// fall inside the SalesOrders branch; MyToDoList equals Default plus ".MyToDoList"
            /// even though Default is not reused in it.
            /// </summary>
            public const string Default = GroupName + ".SalesOrders.AuditOrders";
            public const string MyToDoList = GroupName + ".SalesOrders.AuditOrders.MyToDoList";
            public const string ClaimList = GroupName + ".SalesOrders.AuditOrders.ClaimList";
            public const string AllList = GroupName + ".SalesOrders.AuditOrders.AllList";
            public const string HisList = GroupName + ".SalesOrders.AuditOrders.HisList";
        }


    }
}
