/*
 * Builds the permission tree for the quoting and marketing screens when the ABP framework calls
 * Define on its registered permission definition providers. A single group, "OrderManage",
 * receives three top-level permissions: one for the quote setup pages, one for the quote
 * processing pages and one for the marketing pages. Every page permission hangs beneath one of
 * these three, with its action permissions as children. Each node is registered with
 * MultiTenancySides.Both and isEnabled set to true, so both the host and every tenant can grant
 * it. Display names come from two helpers that differ only in which localization resource looks up
 * the key.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.SplitOrder.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.SplitOrder.Permissions;

/// <summary>
/// ABP runs Define while it builds its permission definitions. The name strings registered here are
/// the ones that authorization checks and stored grants refer to, so after a rename, grants saved
/// under the old name no longer match.
/// </summary>
public class QuotePermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// Each variable below holds the definition returned by an earlier call, so a parent must be
    /// created before its children are attached. Apart from that, the order of sibling calls only
    /// sets the order in which children are stored.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group and the three top-level permissions are fetched through OrAdd-style calls,
        // unlike every node below them, which is added with AddChild. The group label comes from
        // the integration resource through ML.
        var myGroup = context.GetGroupOrAdd("OrderManage", ML("Menu:OrderManager"));
        //订单报价
        var quoteAgreement = myGroup.GetPermissionOrAdd("OrderManagerQuote", ML("Menu:OrderQuotation"), MultiTenancySides.Both, true);
        //基础设置
        var quoteAudits = myGroup.GetPermissionOrAdd("OrderManagerQuoteSetting", ML("Menu:QuoteSettings"), MultiTenancySides.Both, true);
        // quoteAgreement carries the quote processing pages, quoteAudits the quote setup pages,
        // and marketingManagement the discount and rebate pages. These variable names only serve
        // to attach children and are not part of any permission name.
        var marketingManagement = myGroup.GetPermissionOrAdd("MarketingManagement", ML("Menu:MarketingManagement"), MultiTenancySides.Both, true);
        // QuoteSettings hangs under quoteAudits and uses the same "Menu:QuoteSettings" label as
        // its parent, so in a permission list the two are told apart only by nesting. From here on
        // nodes are added with AddChild, and ABP rejects a permission name that is already
        // defined, so each string must stay unique across all providers.
        var quoteSetting = quoteAudits.AddChild("QuoteType.QuoteSettings", ML("Menu:QuoteSettings"), MultiTenancySides.Both, true);
        // Action permissions follow a parent-dot-action pattern, for example
        // "QuoteType.QuoteSettings" plus ".Save". The pattern is only a convention, because the
        // full string is what gets registered and checked.
        quoteSetting.AddChild("QuoteType.QuoteSettings.Save", L("Permission:Save"), MultiTenancySides.Both, true);

        //报价数据字段展示
        var quoteDataSource = quoteAudits.AddChild("QuoteType.QuoteTypeDataSources", ML("Menu:QuotationDataSource"), MultiTenancySides.Both, true);
        // The data source page gets five actions: Create, Edit, Delete, Save and Visual. Each is
        // labelled from the SplitOrder resource through L.
        quoteDataSource.AddChild("QuoteType.QuoteTypeDataSources.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        quoteDataSource.AddChild("QuoteType.QuoteTypeDataSources.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        quoteDataSource.AddChild("QuoteType.QuoteTypeDataSources.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteDataSource.AddChild("QuoteType.QuoteTypeDataSources.Save", L("Permission:Save"), MultiTenancySides.Both, true);
        quoteDataSource.AddChild("QuoteType.QuoteTypeDataSources.Visual", L("Permission:Visual"), MultiTenancySides.Both, true);

        //报价类型
        var quoteType = quoteAudits.AddChild("QuoteType.QuoteTypes", ML("Menu:QuoteType"), MultiTenancySides.Both, true);
        // The quote type page separates actions on the type itself (Create, Edit, Delete) from
        // actions on its detail rows (DetailCreate, DetailEdit, DetailDelete). Together with
        // QuoteResultHeader that makes seven children.
        quoteType.AddChild("QuoteType.QuoteTypes.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.DetailDelete", L("Permission:DetailDelete"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.DetailCreate", L("Permission:DetailCreate"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.DetailEdit", L("Permission:DetailEdit"), MultiTenancySides.Both, true);
        quoteType.AddChild("QuoteType.QuoteTypes.QuoteResultHeader", L("Permission:QuoteResultHeader"), MultiTenancySides.Both, true);

        //报价录入
        var quoteEntry = quoteAudits.AddChild("QuoteType.QuoteTypeElements", ML("Menu:QuoteEntry"), MultiTenancySides.Both, true);
        // Quote entry adds bulk actions beside the usual edit ones: Import, Export, DeleteAll and
        // SetSpTitle, each a separately grantable permission.
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.Create", L("Permission:Create"), MultiTenancySides.Both, true); 
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.Import", L("Permission:Import"), MultiTenancySides.Both, true);
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.Export", L("Permission:Export"), MultiTenancySides.Both, true);
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.DeleteAll", L("Permission:DeleteAll"), MultiTenancySides.Both, true);
        quoteEntry.AddChild("QuoteType.QuoteTypeElements.SetSpTitle", L("Permission:SetSpTitle"), MultiTenancySides.Both, true);

        //报价分组
        var quoteGroup = quoteAudits.AddChild("QuoteType.QuoteTypeGroupNames", ML("Menu:QuoteTypeGroupNames"), MultiTenancySides.Both, true);
        // The grouping page mirrors the entry page's Import and Export actions and adds Save, for
        // six children in all.
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Save", L("Permission:Save"), MultiTenancySides.Both, true);
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Import", L("Permission:Import"), MultiTenancySides.Both, true);
        quoteGroup.AddChild("QuoteType.QuoteTypeGroupNames.Export", L("Permission:Export"), MultiTenancySides.Both, true);

        //报价核算
        var quoteAudit = quoteAgreement.AddChild("QuoteType.QuoteAudits", ML("Menu:QuoteAudits"), MultiTenancySides.Both, true);
        // From here the quote processing pages attach to quoteAgreement rather than quoteAudits.
        // QuoteAudits gets Create, Edit, Delete, QuoteDataAudit and ShowQuote.
        quoteAudit.AddChild("QuoteType.QuoteAudits.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        quoteAudit.AddChild("QuoteType.QuoteAudits.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        quoteAudit.AddChild("QuoteType.QuoteAudits.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteAudit.AddChild("QuoteType.QuoteAudits.QuoteDataAudit", L("Permission:QuoteDataAudit"), MultiTenancySides.Both, true);
        quoteAudit.AddChild("QuoteType.QuoteAudits.ShowQuote", L("Permission:ShowQuote"), MultiTenancySides.Both, true);

        //我的核算
        var myQuoteAudit = quoteAgreement.AddChild("QuoteType.MyQuoteAudits", ML("Menu:MyQuoteAudits"), MultiTenancySides.Both, true);
        // MyQuoteAudits carries eleven actions, the largest set under quoteAgreement. Its
        // QuoteDataAudit is a different permission from "QuoteType.QuoteAudits.QuoteDataAudit"
        // above even though both use the same label key, so granting one does not grant the other.
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.Submit", L("Permission:Submit"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.QuoteDataAudit", L("Permission:QuoteDataAudit"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.QuoteDataClaim", L("Permission:QuoteDataClaim"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.QuoteAuditPass", L("Permission:QuoteAuditPass"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.QuoteAuditReject", L("Permission:QuoteAuditReject"), MultiTenancySides.Both, true);
        // HeavyLoadQuote and HeavyLoadALLQuote are two independent nodes, so a role can hold one
        // without the other.
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.HeavyLoadQuote", L("Permission:HeavyLoadQuote"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.HeavyLoadALLQuote", L("Permission:HeavyLoadALLQuote"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        myQuoteAudit.AddChild("QuoteType.MyQuoteAudits.Save", L("Permission:Save"), MultiTenancySides.Both, true);

        //核算历史
        var quoteAuditHistory = quoteAgreement.AddChild("QuoteType.QuoteAuditHistorys", ML("Menu:QuoteAuditHistorys"), MultiTenancySides.Both, true);
        // The history page has only ShowQuote and QuoteAdmin. The calculation log page just below
        // is registered with no children, so it is granted as a single switch.
        quoteAuditHistory.AddChild("QuoteType.QuoteAuditHistorys.ShowQuote", L("Permission:ShowQuote"), MultiTenancySides.Both, true);
        quoteAuditHistory.AddChild("QuoteType.QuoteAuditHistorys.QuoteAdmin", L("Permission:QuoteAdmin"), MultiTenancySides.Both, true);

        //计算日志
        quoteAgreement.AddChild("QuoteType.QuoteAuditLogs", ML("Menu:QuoteAuditLogs"), MultiTenancySides.Both, true);

        //项目报价
        quoteAgreement.AddChild("QuoteType.CrmQuoteProjects", ML("Menu:CrmQuoteProjects"), MultiTenancySides.Both, true)
            .AddChild("QuoteType.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);

        //报价队列
        var quoteQueueView = quoteAgreement.AddChild("QuoteType.QuoteQueueView", ML("Menu:QuoteQueueView"),
           MultiTenancySides.Both, true);
        // quoteQueueView is kept in a variable because it takes seven actions. The project quote
        // page above instead chains one AddChild onto the returned definition, which attaches
        // "QuoteType.Edit" to that page rather than to quoteAgreement; the queue log page below
        // does the same for its Refresh action.
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.StartQuoteQueue", L("Permission:Start"), MultiTenancySides.Both, true);
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.StopQuoteQueue", L("Permission:Stop"), MultiTenancySides.Both, true);
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.Clear", L("Permission:Clear"), MultiTenancySides.Both, true);
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.Reset", L("Permission:Reset"), MultiTenancySides.Both, true);
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.Refresh", L("Permission:Refresh"), MultiTenancySides.Both, true);
        // With StartQuoteQueue and StopQuoteQueue, SettingPriority lets start, stop and priority
        // changes be granted separately from Delete, Clear, Reset and Refresh.
        quoteQueueView
            .AddChild("QuoteType.QuoteQueueView.SettingPriority", L("Permission:SettingPriority"), MultiTenancySides.Both, true);

        //报价计算日志
        quoteAgreement.AddChild("QuoteType.QuoteQueueLogView", ML("Menu:QuoteQueueLogView"),
           MultiTenancySides.Both, true).AddChild("QuoteType.QuoteQueueLogView.Refresh",
            L("Permission:Refresh"), MultiTenancySides.Both, true);



        //折扣设置
        var marketingDiscountView = marketingManagement.AddChild("QuoteType.MarketingDiscountView",
            ML("Menu:MarketingDiscountView"), MultiTenancySides.Both, true);
        // Discount settings attach to marketingManagement and take seven actions. These include
        // the Layout and LayoutRestore pair and the Audit and UnAudit pair, which recur on the
        // rebate pages below.
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.Audit", L("Permission:Audit"), MultiTenancySides.Both, true);
        marketingDiscountView
            .AddChild("QuoteType.MarketingDiscountView.UnAudit", L("Permission:UnAudit"), MultiTenancySides.Both, true);
        //单据分录
        var marketingDiscountRule = marketingDiscountView.AddChild("QuoteType.MarketingDiscountRules",
            L("Permission:MarketingDiscountRules"), MultiTenancySides.Both, true);
        // MarketingDiscountRules sits one level deeper, under the discount page rather than
        // marketingManagement, and unlike the other page nodes its label comes from L rather than
        // ML. Its five actions form a fourth level beneath the top-level node:
        // MarketingManagement, then MarketingDiscountView, then MarketingDiscountRules, then for
        // example Create.
        marketingDiscountRule
            .AddChild("QuoteType.MarketingDiscountRules.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        marketingDiscountRule
            .AddChild("QuoteType.MarketingDiscountRules.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        marketingDiscountRule
            .AddChild("QuoteType.MarketingDiscountRules.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        marketingDiscountRule
            .AddChild("QuoteType.MarketingDiscountRules.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingDiscountRule
            .AddChild("QuoteType.MarketingDiscountRules.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);




        //返利设置
        var marketingRebateSettingView = marketingManagement.AddChild("QuoteType.MarketingRebateSettingView",
            ML("Menu:MarketingRebateSettingView"), MultiTenancySides.Both, true);
        // Rebate settings repeat the discount page's seven actions under the
        // "MarketingRebateSettingView" prefix.
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.Audit", L("Permission:Audit"), MultiTenancySides.Both, true);
        marketingRebateSettingView
            .AddChild("QuoteType.MarketingRebateSettingView.UnAudit", L("Permission:UnAudit"), MultiTenancySides.Both, true);
        //单据分录
        var marketingOrderRebateRule = marketingRebateSettingView.AddChild("QuoteType.MarketingOrderRebateRule",
            L("Permission:MarketingOrderRebateRule"), MultiTenancySides.Both, true);
        // MarketingOrderRebateRule mirrors MarketingDiscountRules: a nested page labelled through
        // L with the same five Create, Edit, Delete, Layout and LayoutRestore actions. Its name
        // has no plural "s", unlike the discount branch, so checks must use these strings exactly
        // as registered.
        marketingOrderRebateRule
            .AddChild("QuoteType.MarketingOrderRebateRule.Create", L("Permission:Create"), MultiTenancySides.Both, true);
        marketingOrderRebateRule
            .AddChild("QuoteType.MarketingOrderRebateRule.Edit", L("Permission:Edit"), MultiTenancySides.Both, true);
        marketingOrderRebateRule
            .AddChild("QuoteType.MarketingOrderRebateRule.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        marketingOrderRebateRule
            .AddChild("QuoteType.MarketingOrderRebateRule.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingOrderRebateRule
            .AddChild("QuoteType.MarketingOrderRebateRule.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);


        //返利计算
        var marketingOrderRebateQueryView = marketingManagement.AddChild("QuoteType.MarketingOrderRebateQueryView",
            ML("Menu:MarketingOrderRebateQueryView"), MultiTenancySides.Both, true);
        // The rebate calculation page has no edit actions, only the layout pair and CreateRebate.
        marketingOrderRebateQueryView
            .AddChild("QuoteType.MarketingOrderRebateQueryView.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingOrderRebateQueryView
            .AddChild("QuoteType.MarketingOrderRebateQueryView.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);
        marketingOrderRebateQueryView
            .AddChild("QuoteType.MarketingOrderRebateQueryView.CreateRebate", L("Permission:CreateRebate"), MultiTenancySides.Both, true);

        //返利历史
        var marketingOrderRebateHistoryView = marketingManagement.AddChild("QuoteType.MarketingOrderRebateHistoryView",
            ML("Menu:MarketingOrderRebateHistoryView"), MultiTenancySides.Both, true);
        // The rebate history page can be audited, unaudited and deleted, alongside the layout
        // pair, for five actions.
        marketingOrderRebateHistoryView
            .AddChild("QuoteType.MarketingOrderRebateHistoryView.Audit", L("Permission:Audit"), MultiTenancySides.Both, true);
        marketingOrderRebateHistoryView
            .AddChild("QuoteType.MarketingOrderRebateHistoryView.UnAudit", L("Permission:UnAudit"), MultiTenancySides.Both, true);
        marketingOrderRebateHistoryView
            .AddChild("QuoteType.MarketingOrderRebateHistoryView.Delete", L("Permission:Delete"), MultiTenancySides.Both, true);
        marketingOrderRebateHistoryView
            .AddChild("QuoteType.MarketingOrderRebateHistoryView.Layout", L("Permission:Layout"), MultiTenancySides.Both, true);
        marketingOrderRebateHistoryView
            .AddChild("QuoteType.MarketingOrderRebateHistoryView.LayoutRestore", L("Permission:LayoutRestore"), MultiTenancySides.Both, true);

    }

    /// <summary>
    /// Builds a label whose key is looked up in SplitOrderResource. LocalizableString only stores
    /// the resource type and key, so the text is resolved later for the current culture, and a
    /// missing key is not detected here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SplitOrderResource>(name);
    }

    /// <summary>
    /// Same as L, but looks the key up in IntergrationResource, which supplies the menu-style
    /// labels for the group and most page nodes.
    /// </summary>
    private static LocalizableString ML(string name)
    {
        return LocalizableString.Create<IntergrationResource>(name);
    }
}
