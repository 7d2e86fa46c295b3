/*
 * Defines the permission names for the quote and marketing screens as compile-time string
 * constants, grouped into nested classes that each cover one screen or entity. Every name starts
 * with GroupName, then a segment for the area, then, for members other than Default, a dot and an
 * action segment, as in QuoteType.QuoteTypes.Edit. The earlier classes spell their prefix out as a
 * literal, while most later classes build their actions from their own Default, so which edit
 * renames what differs from class to class. There is no state and there are no methods; every
 * value is fixed when the code is compiled.
 */
namespace Fentavan.SplitOrder.Permissions
{
    /// <summary>
    /// Holds only constants; the nested classes act as name groups so callers can write
    /// QuotePermissions.QuoteTypes.Edit and the like.
    /// </summary>
    public class QuotePermissions
    {
        /// <summary>
        /// Root prefix of every name below; because these are const fields, assemblies that use
        /// them copy the string in at their own compile time and keep the old text until they are
        /// rebuilt.
        /// </summary>
        public const string GroupName = "QuoteType";

        public class QuoteTypeDataSources
        {
            /// <summary>
            /// Default is the bare area name; the action names append a dot and a verb, so Edit
            /// resolves to QuoteType.QuoteTypeDataSources.Edit.
            /// </summary>
            public const string Default = GroupName + ".QuoteTypeDataSources";
            /// <summary>
            /// The area segment is repeated as a literal here rather than taken from Default, so
            /// changing Default alone leaves these action names unchanged.
            /// </summary>
            public const string Edit = GroupName + ".QuoteTypeDataSources." + "Edit";
            public const string Create = GroupName + ".QuoteTypeDataSources." + "Create";
            public const string Delete = GroupName + ".QuoteTypeDataSources." + "Delete";
            public const string Save = GroupName + ".QuoteTypeDataSources." + "Save";
            public const string Visual = GroupName + ".QuoteTypeDataSources." + "Visual";
        }

        public class QuoteTypes
        {
            public const string Default = GroupName + ".QuoteTypes";
            public const string Edit = GroupName + ".QuoteTypes." + "Edit";
            public const string Create = GroupName + ".QuoteTypes." + "Create";
            public const string Delete = GroupName + ".QuoteTypes." + "Delete";

            /// <summary>
            /// The Detail names are separate strings from Edit, Create and Delete, such as
            /// QuoteType.QuoteTypes.DetailEdit; nothing in this class ties one to another.
            /// </summary>
            public const string DetailCreate = GroupName + ".QuoteTypes." + "DetailCreate";
            public const string DetailEdit = GroupName + ".QuoteTypes." + "DetailEdit";
            public const string DetailDelete = GroupName + ".QuoteTypes." + "DetailDelete";

            /// <summary>
            /// Resolves to QuoteType.QuoteTypes.QuoteResultHeader.
            /// </summary>
            public const string QuoteResultHeader = GroupName + ".QuoteTypes." + "QuoteResultHeader";
        }

        public class QuoteTypeElements
        {
            /// <summary>
            /// Same Default-plus-verb scheme as the classes above, under the QuoteTypeElements
            /// segment.
            /// </summary>
            public const string Default = GroupName + ".QuoteTypeElements";
            public const string Edit = GroupName + ".QuoteTypeElements." + "Edit";
            public const string Create = GroupName + ".QuoteTypeElements." + "Create";
            public const string Delete = GroupName + ".QuoteTypeElements." + "Delete";
            // 导入
            public const string Import = GroupName + ".QuoteTypeElements." + "Import";
            // 导出
            public const string Export = GroupName + ".QuoteTypeElements." + "Export";
            // 删除
            public const string DeleteAll = GroupName + ".QuoteTypeElements." + "DeleteAll";

            /// <summary>
            /// 设置SP标题
            /// </summary>
            public const string SetSpTitle = GroupName + ".QuoteTypeElements." + "SetSpTitle";
        }

        /// <summary>
        /// QuoteDataAudit and ShowQuote here carry the QuoteAudits segment, so they stay distinct
        /// from the members of the same names in MyQuoteAudits and QuoteAuditHistorys.
        /// </summary>
        public class QuoteAudits
        {
            public const string Default = GroupName + ".QuoteAudits";
            public const string Edit = GroupName + ".QuoteAudits." + "Edit";
            public const string Create = GroupName + ".QuoteAudits." + "Create";
            public const string Delete = GroupName + ".QuoteAudits." + "Delete";
            //提交报价编辑报价
            public const string QuoteDataAudit = GroupName + ".QuoteAudits." + "QuoteDataAudit";
            //弹出报价编辑
            public const string ShowQuote = GroupName + ".QuoteAudits." + "ShowQuote";
        }


        /// <summary>
        /// QuoteDataAudit resolves to QuoteType.MyQuoteAudits.QuoteDataAudit, a different string
        /// from QuoteType.QuoteAudits.QuoteDataAudit, so the same member name in two classes yields
        /// two separate permissions.
        /// </summary>
        public class MyQuoteAudits
        {
            public const string Default = GroupName + ".MyQuoteAudits";
            //提交
            public const string Submit = GroupName + ".MyQuoteAudits." + "Submit";
            //C++ 报价编辑
            public const string QuoteDataAudit = GroupName + ".MyQuoteAudits." + "QuoteDataAudit";
            //C#报价编辑
            public const string QuoteDataClaim = GroupName + ".MyQuoteAudits." + "QuoteDataClaim";
            //审核通过
            public const string QuoteAuditPass = GroupName + ".MyQuoteAudits." + "QuoteAuditPass";
            //审核拒绝
            public const string QuoteAuditReject = GroupName + ".MyQuoteAudits." + "QuoteAuditReject";
            //生成报价
            public const string GenerateQuote = GroupName + ".MyQuoteAudits." + "GenerateQuote";

            //大负载报价
            public const string HeavyLoadQuote = GroupName + ".MyQuoteAudits." + "HeavyLoadQuote";

            /// <summary>
            /// 整批大负载
            /// </summary>
            public const string HeavyLoadALLQuote = GroupName + ".MyQuoteAudits." + "HeavyLoadALLQuote";

            /// <summary>
            /// The plain action names follow the same literal-prefix pattern as the members above,
            /// for example QuoteType.MyQuoteAudits.Save.
            /// </summary>
            public const string Edit = GroupName + ".MyQuoteAudits." + "Edit";
            public const string Create = GroupName + ".MyQuoteAudits." + "Create";
            public const string Delete = GroupName + ".MyQuoteAudits." + "Delete";
            public const string Save = GroupName + ".MyQuoteAudits." + "Save";
        }

        /// <summary>
        /// ShowQuote here resolves to QuoteType.QuoteAuditHistorys.ShowQuote.
        /// </summary>
        public class QuoteAuditHistorys
        {
            public const string Default = GroupName + ".QuoteAuditHistorys";
            //弹出报价编辑
            public const string ShowQuote = GroupName + ".QuoteAuditHistorys." + "ShowQuote";
            // 管理员编辑
            public const string QuoteAdmin = GroupName + ".QuoteAuditHistorys." + "QuoteAdmin";
        }

        /// <summary>
        /// Only the area name is defined for this screen, QuoteType.QuoteAuditLogs.
        /// </summary>
        public class QuoteAuditLogs
        {
            public const string Default = GroupName + ".QuoteAuditLogs";

        }

        public class QuoteSettings
        {
            public const string Default = GroupName + ".QuoteSettings";
            /// <summary>
            /// The extra spaces are layout only; the value is QuoteType.QuoteSettings.Save.
            /// </summary>
            public const string  Save  = GroupName + ".QuoteSettings."  + "Save";//保存
            /// <summary>
            /// 编辑报价选型类型
            /// </summary>
            public const string QuoteTypeExpression = GroupName + ".QuoteSettings."  + "QuoteTypeExpression";
        }

        public class QuoteTypeGroupNames
        {
            /// <summary>
            /// Import and Export below follow the same pattern, giving
            /// QuoteType.QuoteTypeGroupNames.Import and QuoteType.QuoteTypeGroupNames.Export.
            /// </summary>
            public const string Default = GroupName + ".QuoteTypeGroupNames";
            public const string Edit = GroupName + ".QuoteTypeGroupNames." + "Edit";
            public const string Create = GroupName + ".QuoteTypeGroupNames." + "Create";
            public const string Delete = GroupName + ".QuoteTypeGroupNames." + "Delete";
            public const string Save = GroupName + ".QuoteTypeGroupNames." + "Save";
            // 导入Excel
            public const string Import = GroupName + ".QuoteTypeGroupNames." + "Import";
            // 导出Excel
            public const string Export = GroupName + ".QuoteTypeGroupNames." + "Export";
        }

        public class CrmQuoteProjects
        {
            public const string Default = GroupName + ".CrmQuoteProjects";
            public const string Edit = GroupName + ".Edit";
        }

        public class MarketingRebateSettingView
        {
            /// <summary>
            /// A constant interpolated string is allowed because GroupName is itself a const
            /// string; the value is QuoteType.MarketingRebateSettingView.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingRebateSettingView";
            /// <summary>
            /// Built from Default, so renaming Default also renames this, giving
            /// QuoteType.MarketingRebateSettingView.Edit.
            /// </summary>
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class MarketingCalcQueuesView
        {
            /// <summary>
            /// Only the area name is defined for this screen.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingCalcQueuesView";
        }

        public class QuoteQueueView
        {
            public const string Default = $"{GroupName}.QuoteQueueView";
            /// <summary>
            /// The prefix is written out inside the interpolation rather than taken from Default;
            /// the result is the same string, QuoteType.QuoteQueueView.StartQuoteQueue, but it does
            /// not follow edits to Default.
            /// </summary>
            public const string StartQuoteQueue = $"{GroupName}.QuoteQueueView.StartQuoteQueue";
            public const string StopQuoteQueue = $"{GroupName}.QuoteQueueView.StopQuoteQueue";
            public const string Delete = $"{GroupName}.QuoteQueueView.Delete";
            /// <summary>
            /// 清空过期消息
            /// </summary>
            public const string Clear = $"{GroupName}.QuoteQueueView.Clear";
            /// <summary>
            /// 重置整个队列
            /// </summary>
            public const string Reset = $"{GroupName}.QuoteQueueView.Reset";
            /// <summary>
            /// Distinct from the Refresh in QuoteQueueLogView because the area segments differ.
            /// </summary>
            public const string Refresh = $"{GroupName}.QuoteQueueView.Refresh";

            /// <summary>
            /// 设置批量优先级
            /// </summary>
            public const string SettingPriority = $"{GroupName}.QuoteQueueView.SettingPriority";
        }


        public class QuoteQueueLogView
        {
            public const string Default = $"{GroupName}.QuoteQueueLogView";
            /// <summary>
            /// Resolves to QuoteType.QuoteQueueLogView.Refresh.
            /// </summary>
            public const string Refresh = $"{GroupName}.QuoteQueueLogView.Refresh";

        }

        /// <summary>
        /// 返利计算
        /// </summary>
        public class MarketingRebates
        {
            /// <summary>
            /// From here on most action names are Default plus a verb, so each Default is the
            /// single place that sets its area segment.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingRebates";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class MarketingRebateDetails
        {
            /// <summary>
            /// Edit resolves to QuoteType.MarketingRebateDetails.Edit.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingRebateDetails";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class MarketingRebateResults
        {
            /// <summary>
            /// Same scheme, under the MarketingRebateResults segment.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingRebateResults";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class MarketingRebateSuppliers
        {
            /// <summary>
            /// Same scheme, under the MarketingRebateSuppliers segment.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingRebateSuppliers";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        /// <summary>
        /// 限时折扣计算
        /// </summary>
        public class MarketingDiscountView
        {
            public const string Default = $"{GroupName}.MarketingDiscountView";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            /// <summary>
            /// Layout and LayoutRestore are two separate names,
            /// QuoteType.MarketingDiscountView.Layout and
            /// QuoteType.MarketingDiscountView.LayoutRestore.
            /// </summary>
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
            /// <summary>
            /// Audit and UnAudit are likewise two independent strings rather than one name with a
            /// flag.
            /// </summary>
            public const string Audit = Default + ".Audit";
            public const string UnAudit = Default + ".UnAudit";
        }
        public class MarketingDiscountRules
        {
            /// <summary>
            /// Same Default-plus-verb scheme, including the layout pair, under the
            /// MarketingDiscountRules segment.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingDiscountRules";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
        }
        public class MarketingOrderRebateView
        {
            public const string Default = $"{GroupName}.MarketingRebateSettingView";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
            public const string Audit = Default + ".Audit";
            public const string UnAudit = Default + ".UnAudit";
        }
        public class MarketingOrderRebateRule
        {
            /// <summary>
            /// Resolves to QuoteType.MarketingOrderRebateRule, and Edit to
            /// QuoteType.MarketingOrderRebateRule.Edit.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingOrderRebateRule";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
        }


        public class MarketingOrderRebateQueryView
        {
            /// <summary>
            /// This class has no Edit, Create or Delete; besides the layout pair it adds only
            /// CreateRebate.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingOrderRebateQueryView";
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
            /// <summary>
            /// Resolves to QuoteType.MarketingOrderRebateQueryView.CreateRebate.
            /// </summary>
            public const string CreateRebate = Default + ".CreateRebate";
        }

        public class MarketingOrderRebateHistoryView
        {
            /// <summary>
            /// Has Delete and the Audit/UnAudit pair but no Create or Edit, each built from Default
            /// as QuoteType.MarketingOrderRebateHistoryView plus the verb.
            /// </summary>
            public const string Default = $"{GroupName}.MarketingOrderRebateHistoryView";
            public const string Layout = Default + ".Layout";
            public const string LayoutRestore = Default + ".LayoutRestore";
            public const string Delete = Default + ".Delete";
            public const string Audit = Default + ".Audit";
            public const string UnAudit = Default + ".UnAudit";
        }
    }
}
