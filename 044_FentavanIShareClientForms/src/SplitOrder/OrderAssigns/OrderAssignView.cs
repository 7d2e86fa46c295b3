/*
 * Shows a project tree on the left and a paged grid of orders on the right, both read from an
 * external database whose connection comes from InitWCCBindManager.GetIXVersionAsync. Nearly every
 * handler begins with that lookup and does nothing when it returns null. Clicking a tree node
 * sends its Tag to Reload, which filters the grid to orders linked to that node through
 * CMSPROJECTS rows. Tree-side buttons insert, update or delete Proadmin and CMSPROJECTS rows and
 * then rebuild the tree. Grid-side buttons act on the checked order rows to import, edit, unlink,
 * delete, open drawings or produce reports. The Load event localizes and license-gates the
 * buttons, loads the saved grid layout and builds the tree, in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Columns;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Services;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.OrderAssigns;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using static Fentavan.Utility.Extensions.ExceptionExtensions;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns;

/// <summary>
/// 订单管理.
/// </summary>
public partial class OrderAssignView : XtraUserControl, ITransientDependency
{
    /// <summary>
    /// Localization lookup; every caption and message in this view is resolved through its indexer
    /// using a resource key.
    /// </summary>
    private readonly ILocalizationConfiguration L;
    private readonly IObjectMapper _objectMapper;
    private readonly IOrderAssignAppService _orderAssignAppService;

    /// <summary>
    /// Checks the license once at load and decides, per policy name, which ribbon buttons are
    /// shown.
    /// </summary>
    private readonly DogLicenseManager _dogLicenseManager;

    /// <summary>
    /// Saved grid layout for the route key "SplitOrder.OrderAssigns". It is loaded at startup,
    /// replaced by btnLayout and set to null by btnLayoutRestore, and Reload applies whatever it
    /// holds each time.
    /// </summary>
    private PageConfigurationDto _pageConfigurationDto;
    /// <summary>
    /// The dialogs are injected once and kept in fields, so each click reuses the same dialog
    /// instance and only rebinds its bindingSource before ShowDialog.
    /// </summary>
    private readonly OrderAssignDialog _orderAssignDialog;
    private readonly OrderAssignDetailDialog _orderAssignDetailDialog;

    private readonly PreviewReportDialog _previewReportDialog;
    private readonly IReportOutputService _reportOutputService;
    private readonly InitWCCBindManager _initWCCBindManager;
    private readonly IImportOrderService _importOrderService;
    /// <summary>
    /// Import dialog, which is also used by btnEditDetail to edit a single order's fields.
    /// </summary>
    private readonly SplitOrderImportDialog _cUObjectDialog;
    private readonly IPageConfigurationAppService _pageConfigurationAppService;
    private readonly ISplitOrderSettingsAppService _splitOrderSettingsAppService;
    private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
    private readonly GenerateQuotationManager _generateQuotationManager;
    private readonly IReportOutputLocalService _reportOutputLocalService;
    private readonly IAddDynamicButtonService _addDynamicButtonService;
    /// <summary>
    /// Paging state shared by Reload and btnAddDetail; the navigator buttons move it and the next
    /// query is paged from it.
    /// </summary>
    private PagedModel _page = new PagedModel();

    /// <summary>
    /// Receives every collaborator through constructor injection. InitializeComponent runs last, so
    /// the designer controls exist only after all fields are assigned.
    /// </summary>
    public OrderAssignView(IOrderAssignAppService orderAssignAppService,
                           ILocalizationConfiguration l,
                           IObjectMapper objectMapper,
                           DogLicenseManager dogLicenseManager,
                           OrderAssignDialog dialog,
                           OrderAssignDetailDialog dialogDetail,
                           IImportOrderService importOrderService,
                           PreviewReportDialog previewReportDialog,
                           IReportOutputService reportOutputService,
                           SplitOrderImportDialog cUObjectDialog,
                           IPageConfigurationAppService pageConfigurationAppService,
                           ISplitOrderSettingsAppService splitOrderSettingsAppService,
                           IApplicationConfigurationProvider applicationConfigurationProvider,
                           GenerateQuotationManager generateQuotationManager,
                           IReportOutputLocalService reportOutputLocalService,
                           IAddDynamicButtonService addDynamicButtonService,

                           InitWCCBindManager initWCCBindManager)
    {
        _initWCCBindManager = initWCCBindManager;
        _generateQuotationManager = generateQuotationManager;
        _applicationConfigurationProvider = applicationConfigurationProvider;
        L = l;
        _objectMapper = objectMapper;
        _orderAssignAppService = orderAssignAppService;
        _dogLicenseManager = dogLicenseManager;
        _orderAssignDialog = dialog;
        _orderAssignDetailDialog = dialogDetail;
        _importOrderService = importOrderService;
        _previewReportDialog = previewReportDialog;
        _reportOutputService = reportOutputService;
        _cUObjectDialog = cUObjectDialog;
        _pageConfigurationAppService = pageConfigurationAppService;
        _splitOrderSettingsAppService = splitOrderSettingsAppService;
        _reportOutputLocalService = reportOutputLocalService;
        _addDynamicButtonService = addDynamicButtonService;
        InitializeComponent();
    }

    /// <summary>
    /// Builds the project tree; it is called at the end of initial loading, once the page
    /// configuration has been read.
    /// </summary>
    private async Task InitWccBind()
    {
        await InitProjectTree();
    }

    private async Task InitDataBindLoadAsync()
    {
        // Localizes captions and images from resource keys; btnEdit and btnEditDetail share the
        // same Edit key.
        btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
        btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
        btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);

        btnAddDetail.InitImageAndLanguage("iShare::Permission:AddNew", L);
        btnDeleteDetail.InitImageAndLanguage("iShare::Permission:Remove", L);
        btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
        btnImport.InitImageAndLanguage("iShare::Permission:Import", L);
        btnEditDetail.InitImageAndLanguage("iShare::Permission:Edit", L);
        btnPreview.InitImageAndLanguage("iShare::Permission:Preview", L);
        btnPrint.InitImageAndLanguage("iShare::Permission:Print", L);

        btnClear.InitImageAndLanguage("iShare::Permission:Clear", L);

        btnOpenDwg.InitImageAndLanguage("iShare::Permission:OpenFile", L);
        btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
        btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
        btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
        _cUObjectDialog.Text = L["SplitOrder::Permission:ImportOrders"];
        barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);

        // Grid column captions come from "SplitOrder::Proadmin:" plus the field name, for example
        // "SplitOrder::Proadmin:DELIVERY_DATE" for the DELIVERY_DATE column.
        foreach (GridColumn item in gridView.Columns.ToList())
        {
            item.Caption = L["SplitOrder::Proadmin:" + item.FieldName];
        }

        // Tree columns use "SplitOrder::" plus the field name, giving "SplitOrder::ProjectName"
        // and "SplitOrder::OrderCnt".
        foreach (TreeListColumn item in tvProject.Columns.TreeList.Columns.ToList())
        {
            item.Caption = L["SplitOrder::" + item.FieldName];
        }

        gridView.OptionsReadOnly();

        // Customizable buttons are appended to both ribbon pages before the license-based
        // visibility is applied to the fixed buttons.
        await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);
        await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

        // The license check must finish before the IsGrantedPolicyAsync calls below. Each gated
        // button is shown only when its policy is granted and is hidden otherwise.
        await _dogLicenseManager.CheckLicenseAsync();
        btnAdd.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Create")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnEdit.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Edit")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnDelete.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Delete")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnAddDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.CreateDetail")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;

        btnDeleteDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.DeleteDetail")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnImport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Import")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnEditDetail.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.EditDetail")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;

        btnPreview.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Preview")
           ? BarItemVisibility.Always
           : BarItemVisibility.Never;
        btnPrint.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Print")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnClear.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Clear")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnOpenDwg.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.OpenDwg")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        btnExport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.Export")
            ? BarItemVisibility.Always
            : BarItemVisibility.Never;
        barExportReport.InitImageAndLanguage("SplitOrder::Permission:ReportExport", L);
        barExportReport.Visibility = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.OrderAssigns.ReportExport")
           ? BarItemVisibility.Always
           : BarItemVisibility.Never;
        // The layout is fetched before the tree is built so that any later Reload can apply it.
        // Loading itself does not fill the grid; rows appear after a tree click, a navigator click
        // or an edit.
        _pageConfigurationDto = await _pageConfigurationAppService.GetPageConfigAsync("SplitOrder.OrderAssigns");
        await InitWccBind();
        // The license message is shown only after all buttons and the tree are set up.
        _dogLicenseManager.DisplayLicenseMessage();
    }

    /// <summary>
    /// Rebuilds the whole tree as a flat list joined by Id and ParentId. There is a synthetic root
    /// with Tag "-1" at level 0, one level-1 node per project row, and level-2 nodes beneath those.
    /// New Guids are assigned on every rebuild, so node Ids are not stable between reloads.
    /// </summary>
    private async Task InitProjectTree()
    {
        // Without a database configuration the method returns before clearing the tree, so the old
        // nodes stay visible.
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        List<TreeNodeViewModel> treeNodeList = new List<TreeNodeViewModel>();
        tvProject.Nodes.Clear();
        // The root node has no database row. Its Tag "-1" is what tvProject_RowClick checks for to
        // show all orders, and LevelIndex 0 makes btnAddDetail reject it.
        TreeNodeViewModel rootNode = new TreeNodeViewModel();
        rootNode.ProjectName = L["SplitOrder::AllOrderList"];
        rootNode.Tag = "-1";
        rootNode.Id = Guid.NewGuid();
        rootNode.LevelIndex = 0;
        rootNode.OrderCnt = 1;
        treeNodeList.Add(rootNode);
        // Both SQL strings are supplied by the app service and then run directly against the
        // external database through FreeSql.
        var strProjectSql = await _orderAssignAppService.GetProadminOfProjectListAsync();

        DataTable dtProject = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
            .Ado.ExecuteDataTableAsync(strProjectSql);
        var strOrderSql = await _orderAssignAppService.GetCmsProjectListAsync();
        DataTable dtOrder = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
            .Ado.ExecuteDataTableAsync(strOrderSql);

        // Each project row becomes a level-1 node whose Tag is the project ID as a string. The IDs
        // are later converted to int for the inserts and updates.
        foreach (DataRow dr in dtProject.Rows)
        {
            // Finds the CMSPROJECTS rows of this project. The project's OrderCnt is read from the
            // first row returned, and defaults to 1 when the project has none.
            var isOrder = dtOrder.Select(string.Format("projectid={0}", dr["ID"].ToString()));
            TreeNodeViewModel projectNode = new TreeNodeViewModel();
            projectNode.Id = Guid.NewGuid();
            projectNode.ParentId = rootNode.Id;
            projectNode.Tag = dr["ID"].ToString();
            projectNode.ProjectName = dr["Name"].ToString().Trim();
            projectNode.LevelIndex = 1;
            projectNode.OrderCnt = isOrder.Length > 0 ? isOrder[0]["OrderCnt"].ConvertTo<int>() : 1;
            // Children are appended before the project node itself. The tree is joined by key
            // rather than by list order, so this ordering does not affect what is displayed.
            InitProjectTree(projectNode, dtOrder, dr["ID"].ToString(), treeNodeList);
            treeNodeList.Add(projectNode);
        }

        // KeyFieldName and ParentFieldName tell the TreeList how to nest the flat list; ExpandAll
        // then opens every level.
        tvProject.DataSource = treeNodeList;
        tvProject.KeyFieldName = "Id";
        tvProject.ParentFieldName = "ParentId";
        tvProject.ExpandAll();
    }

    /// <summary>
    /// Recursively adds the child rows of one node. Rows are selected by projectid equal to the
    /// parent's ID, so a level's own children are the rows whose projectid is that level's OrderID.
    /// </summary>
    private void InitProjectTree(TreeNodeViewModel parentNode, DataTable dt, string ID, List<TreeNodeViewModel> treeNodeViewModels)
    {
        DataRow[] drs = dt.Select(string.Format("projectid={0}", ID));
        foreach (DataRow dr in drs)
        {
            TreeNodeViewModel item = new TreeNodeViewModel();
            // Only Type "1" rows become nodes. A row whose OrderId equals the filtered ID is the
            // parent's own row (a project's self row, for example) and is skipped, which also
            // prevents infinite recursion on that row.
            if (dr["Type"].ToString() == "1" && dr["OrderId"].ToString() != ID)
            {
                item.ParentId = parentNode.Id;
                item.Id = Guid.NewGuid();
                item.Tag = dr["OrderID"].ToString();
                item.ProjectName = dr["LEVELName"].ToString().Trim();
                // Every descendant gets LevelIndex 2, however deep it sits. The edit and delete
                // handlers therefore treat all nested nodes the same way.
                item.LevelIndex = 2;
                item.OrderCnt = dr["OrderCnt"].ToString().ConvertTo<int>();
                treeNodeViewModels.Add(item);
                // Recurses with this row's OrderID, so the next level is read from rows whose
                // projectid is this OrderID.
                InitProjectTree(item, dt, dr["OrderID"].ToString(), treeNodeViewModels);
            }
        }
    }

    /// <summary>
    /// Paging navigator handler. The custom navigator buttons carry tags such as "NextPage", which
    /// _page.Actions uses to move the page before Reload runs the query again.
    /// </summary>
    private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
    {
        this._page.Actions((string)e.Button.Tag);

        await this.Reload();
    }

    /// <summary>
    /// Filter条件
    /// </summary>
    /// <returns></returns>
    private async Task Reload(string filterText = "Type=173")
    {
        // Builds the paged order query and a separate unpaged count query from the same filter.
        // The default "Type=173" lists every order; tree clicks pass a narrower filter.
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        string resultSql = await _orderAssignAppService.GetProadminListAsync(new GetImportOrderInput { FilterText = filterText }.Paged(_page));
        string countSql = await _orderAssignAppService.GetProadminCountAsync(new GetImportOrderInput { FilterText = filterText });

        // The total row count is read synchronously and is used only for the navigator text, not
        // for the grid rows.
        int row = FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
            .Ado.ExecuteScalar(countSql).ConvertTo<int>();

        var lst = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
            .Ado.QueryAsync<ProadminViewModel>(resultSql);

        // Maps the query result into a BindingList so the grid can reflect edits made to the row
        // objects.
        gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ProadminViewModel>, BindingList<ProadminViewModel>>(lst);

        // The navigator text shows the current range out of the total row count, formatted by
        // _page from a localized template.
        gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], row)];
        // Reapplies the saved layout after each rebind. When no layout is saved or it has been
        // restored, the Config value passed is null.
        gridView.LoadLayoutString(_pageConfigurationDto?.Config);
    }

    private async void tvProject_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
    {
        // Tag holds "-1" for the root, a project ID for level 1, or an OrderID for level 2.
        var id = e.Node.GetValue("Tag");

        if (id.ToString() == "-1")
        {
            await Reload();
        }
        else
        {
            // For example, Tag 42 gives "ID in (select orderid from [CMSPROJECTS] where
            // PROJECTID=42) and Type=173", which lists the orders linked directly under that node.
            string filterText = "ID in (select orderid from [CMSPROJECTS] where PROJECTID={0}) and Type=173".FormatWith(id);
            await Reload(filterText);
        }
    }

    /// <summary>
    /// 新增项目/层
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Adds a child of the focused node. On the root it creates a project, on a project it
        // creates a level, and on a level-2 node nothing is inserted although the tree is still
        // rebuilt.
        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;
        if (dto == null)
        {
            return;
        }
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        // A fresh view model is bound, so the dialog opens empty. Its ProjectName and OrderCnt
        // fields are read after the user presses OK.
        OrderAssignViewModel orderAssignViewModel = new OrderAssignViewModel();
        _orderAssignDialog.bindingSource.DataSource = orderAssignViewModel;
        if (_orderAssignDialog.ShowDialog() == DialogResult.OK)
        {
            if (dto.LevelIndex == 0)//根节点（添加项目）
            {
                // A project is created in two steps. First a Proadmin row of TYPE 351 is inserted
                // to obtain its identity. Then a CMSPROJECTS row is inserted whose PROJECTID,
                // TOPPARENTID and ORDERID all equal that identity. This is the self row that
                // InitProjectTree skips when listing children.
                long proadminId = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                 .Insert(new ProadminCreateViewModel() { NAME = orderAssignViewModel.ProjectName, TYPE = 351, STATUS = -1, DATECREATE = DateTime.Now, LCHANGE = DateTime.Now }).ExecuteIdentityAsync();

                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                 .Insert(new CMSPORJECTCreateViewModel { LEVELNAME = orderAssignViewModel.ProjectName, TYPE = 1, ORDERCNT = orderAssignViewModel.OrderCnt, PROJECTID = proadminId.ConvertTo<int>(), TOPPARENTID = proadminId.ConvertTo<int>(), ORDERID = proadminId.ConvertTo<int>() }).ExecuteAffrowsAsync();
            }
            else if (dto.LevelIndex == 1)//添加层
            {
                // A level also gets its own Proadmin row (TYPE 353) with a time-stamped name. Its
                // identity becomes the ORDERID of the new CMSPROJECTS row, while PROJECTID and
                // TOPPARENTID are the project's Tag. The new level therefore shows as a level-2
                // child of the project.
                long proadminId = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                 .Insert(new ProadminCreateViewModel() { NAME = "Level_" + DateTime.Now.ToString("yyyyMMddhhMMss"), TYPE = 353, STATUS = -1, DATECREATE = DateTime.Now, LCHANGE = DateTime.Now }).ExecuteIdentityAsync();

                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                 .Insert(new CMSPORJECTCreateViewModel { LEVELNAME = orderAssignViewModel.ProjectName, TYPE = 1, ORDERCNT = orderAssignViewModel.OrderCnt, PROJECTID = dto.Tag.ConvertTo<int>(), TOPPARENTID = dto.Tag.ConvertTo<int>(), ORDERID = proadminId.ConvertTo<int>() }).ExecuteAffrowsAsync();
            }
            // The tree is rebuilt from the database so the new node appears. Focus is not restored
            // to any node.
            await InitProjectTree();
        }
    }

    /// <summary>
    /// 编辑项目层
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Renames the focused project or level. The root (level 0) passes through the dialog, but
        // no database row is changed for it.
        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;
        if (dto == null)
        {
            return;
        }
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        // The dialog edits a mapped copy of the node, so the tree node itself is untouched until
        // InitProjectTree rebuilds the tree.
        OrderAssignViewModel orderAssignViewModel = _objectMapper.Map<TreeNodeViewModel, OrderAssignViewModel>(dto);
        _orderAssignDialog.bindingSource.DataSource = orderAssignViewModel;
        if (_orderAssignDialog.ShowDialog() == DialogResult.OK)
        {
            // For a project, only its own CMSPROJECTS row is renamed, the one whose PROJECTID and
            // ORDERID both equal the project ID. The Proadmin name is also
            // updated.
            if (dto.LevelIndex == 1)
            {
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Update<CMSPORJECTCreateViewModel>()
                    .Set(a => a.LEVELNAME, orderAssignViewModel.ProjectName)
                    .Set(b => b.ORDERCNT, orderAssignViewModel.OrderCnt)
                    .Where(s => s.PROJECTID == dto.Tag.ConvertTo<int>() && s.ORDERID == dto.Tag.ConvertTo<int>()).ExecuteAffrowsAsync();

                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Update<ProadminCreateViewModel>()
                    .Set(a => a.NAME, orderAssignViewModel.ProjectName)
                    .Where(s => s.ID == dto.Tag.ConvertTo<int>()).ExecuteAffrowsAsync();
            }
            else if (dto.LevelIndex == 2)
            {
                // A level is updated by ORDERID alone, so every CMSPROJECTS row carrying that
                // ORDERID gets the new name and count.
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Update<CMSPORJECTCreateViewModel>()
                    .Set(a => a.LEVELNAME, orderAssignViewModel.ProjectName)
                    .Set(b => b.ORDERCNT, orderAssignViewModel.OrderCnt)
                    .Where(s => s.ORDERID == dto.Tag.ConvertTo<int>()).ExecuteAffrowsAsync();
            }

            await InitProjectTree();
        }
    }

    /// <summary>
    /// 删除项目层
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Deletes the focused project or level after a Yes/No confirmation. Level 0 falls to the
        // default case and only rebuilds the tree.
        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;
        if (dto == null)
        {
            return;
        }

        if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
            return;
        }

        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }

        switch (dto.LevelIndex)
        {
            case 1://删除项目
                // The project's Proadmin row is removed first, using the anonymous object's ID,
                // which is the string Tag.
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Delete<ProadminCreateViewModel>(new { ID = dto.Tag }).ExecuteAffrowsAsync();

                // Within this batch, the Proadmin delete runs before the CMSPROJECTS delete
                // because its subquery reads CMSPROJECTS by TOPParentID. Reversing the two
                // statements would leave the level rows in Proadmin.
                StringBuilder sbDelOrders = new StringBuilder();
                sbDelOrders.Append("delete from Proadmin ");
                sbDelOrders.Append(" where ID in (select orderid from CMSPROJECTS where TOPParentID=@ID) and type=353  ");
                sbDelOrders.Append("delete from CMSPROJECTS ");
                sbDelOrders.Append(" where TOPParentID=@ID  ");
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Ado.ExecuteNonQueryAsync(sbDelOrders.ToString(), new { ID = dto.Tag.ToString() });
                break;

            case 2://删除层
                // Deleting a level removes its Proadmin row and its own CMSPROJECTS row
                // (OrderID=@ID). It then removes the TYPE 353 Proadmin rows of its direct children
                // and their CMSPROJECTS rows (ProjectID=@ID). Nodes deeper than one step below the
                // level are not touched by this batch.
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection).Delete<ProadminCreateViewModel>(new { ID = dto.Tag }).ExecuteAffrowsAsync();

                StringBuilder sbDel = new StringBuilder();
                sbDel.Append("delete from CMSPROJECTS ");
                sbDel.Append(" where OrderID=@ID  ");

                sbDel.Append("delete from Proadmin ");
                sbDel.Append(" where ID in (select orderid from CMSPROJECTS where  ProjectID=@ID) and type=353 ");

                sbDel.Append("delete from CMSPROJECTS ");
                sbDel.Append(" where ProjectID=@ID  ");
                await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Ado.ExecuteNonQueryAsync(sbDel.ToString(), new { ID = dto.Tag.ToString() });
                break;

            default:
                break;
        }

        // The tree is rebuilt even when nothing was deleted, for example on the root.
        await InitProjectTree();
    }

    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Rebuilds only the tree; the grid keeps its current rows.
        await InitProjectTree();
    }

    /// <summary>
    /// 新增订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnAddDetail_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Links existing orders to the focused project or level through the detail dialog; the
        // root node is refused with a message.
        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;
        if (dto == null)
        {
            return;
        }
        if (dto.LevelIndex == 0)
        {
            XtraMessageBox.Show(L["SplitOrder::CurrentNodeIsRootNode"]);
            return;
        }

        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }

        // The dialog receives the node together with its project's Tag, which GetTopParentId finds
        // by walking up the tree.
        dto.TopParentId = GetTopParentId(dto.Id);
        // Lists orders that no CMSPROJECTS row references, which are the orders not yet linked
        // anywhere. The string has no {0} placeholder, so the Tag passed in does not change it.
        string filterText = "ID not in (select orderid from [CMSPROJECTS]) and Type=173".FormatWith(dto.Tag);
        string resultSql = await _orderAssignAppService.GetProadminListAsync(new GetImportOrderInput { FilterText = filterText }.Paged(_page));

        var lst = await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
            .Ado.QueryAsync<ProadminViewModel>(resultSql);

        // The candidate list is paged with the same _page as the main grid, so the dialog shows
        // only the page the main grid is currently on.
        _orderAssignDetailDialog.bindingSource.DataSource = _objectMapper.Map<IReadOnlyList<ProadminViewModel>, BindingList<ProadminViewModel>>(lst);
        _orderAssignDetailDialog.TreeNodeViewModel = dto;
        // An empty layout string is passed to the dialog's grid before it opens.
        _orderAssignDetailDialog.gridView.LoadLayoutString("");
        _orderAssignDetailDialog.ShowDialog();
        // After the dialog closes, whatever its result, the grid is reloaded with the orders
        // linked directly under the focused node's Tag.
        string filter1 = "ID in (select orderid from [CMSPROJECTS] where PROJECTID={0}) and Type=173".FormatWith(dto.Tag);
        await Reload(filter1);
    }

    /// <summary>
    /// Returns the Tag of the level-1 ancestor, which is the project ID, by looking nodes up in the
    /// tree's DataSource list. For example, a level-2 node under a project with Tag "42" recurses
    /// once through its ParentId and returns "42"; a level-1 node returns its own Tag.
    /// </summary>
    private string GetTopParentId(Guid? Id)
    {
        TreeNodeViewModel parentNode = (this.tvProject.DataSource as List<TreeNodeViewModel>).Where(s => s.Id == Id).FirstOrDefault();
        // Callers must not pass the root's Id. The root is level 0 with no ParentId, so the walk
        // would pass on a null ParentId; btnAddDetail refuses the root before calling this method.
        if (parentNode != null && parentNode.LevelIndex == 1)
        {
            return parentNode.Tag;
        }
        else
        {
            return GetTopParentId(parentNode.ParentId);
        }
    }

    /// <summary>
    /// 删除订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnDeleteDetail_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Unlinks the checked orders from their nodes. Only CMSPROJECTS rows with Type=0 for each
        // order ID are deleted; the Proadmin order rows stay.
        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;
        if (dto == null)
        {
            return;
        }
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        // If a selected handle is not a ProadminViewModel, the handler returns at once, so the
        // remaining rows and the reload are skipped.
        foreach (var i in this.gridView.GetSelectedRows())
        {
            ProadminViewModel proadmin = gridView.GetRow(i) as ProadminViewModel;
            if (proadmin == null)
            {
                return;
            }
            StringBuilder sbDelOrders = new StringBuilder();
            sbDelOrders.Append("delete from CMSPROJECTS ");
            sbDelOrders.Append(" where OrderID=@ID and Type=0 ");

            await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Ado.ExecuteNonQueryAsync(sbDelOrders.ToString(), new { ID = proadmin.ID });
        }

        // The grid is reloaded to show the orders still linked under the focused node's Tag.
        string filter1 = "ID in (select orderid from [CMSPROJECTS] where PROJECTID={0}) and Type=173".FormatWith(dto.Tag);
        await Reload(filter1);
        return;
    }

    /// <summary>
    /// 导入订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The overlay stays up while the checked orders are imported. The finally block closes it
        // even when one of the early returns inside the try exits the handler.
        var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
        List<ProadminViewModel> proadminViewModels = new List<ProadminViewModel>();

        // The result starts as Success, so only the import call or an exception can change which
        // branch below runs.
        OperationResult result = new OperationResult(OperationResultType.Success);
        try
        {
            foreach (var i in this.gridView.GetSelectedRows())
            {
                ProadminViewModel proadmin = gridView.GetRow(i) as ProadminViewModel;
                if (proadmin == null)
                {
                    return;
                }

                proadminViewModels.Add(proadmin);
            }
            var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
            if (judgeIXVersion == null)
            {
                return;
            }

            // All checked rows are imported in a single call. The empty string is passed through
            // as the service's last argument.
            result = await _importOrderService.ImportOrderDataAsync(proadminViewModels, judgeIXVersion, "");
        }
        catch (Exception ex)
        {
            // An exception becomes an Error result with a formatted message, so the user sees it
            // in the message box below instead of the handler failing.
            result.ResultType = OperationResultType.Error;
            result.Message = ex.FormatMessage();
        }
        finally
        {
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }

        if (result.ResultType == OperationResultType.Success)
        {
            // On success, a quotation is generated for each imported order by name, one after
            // another, using settings read once for all of them.
            var settingDto = await _splitOrderSettingsAppService.GetAsync();
            foreach (ProadminViewModel item in proadminViewModels)
            {
                await _generateQuotationManager.AutoGenerateQuotationAsync(item.NAME, settingDto);
            }
            XtraMessageBox.Show(L["SplitOrder::ImportOrder:OrderImportComplete"]);
        }
        else if (result.ResultType == OperationResultType.Error)
        {
            XtraMessageBox.Show(result.Message);
        }
        else
        {
            // Any other result type is expected to carry a List<string> in Data, whose entries are
            // shown one per line.
            List<string> resultMsg = (List<string>)result.Data;

            XtraMessageBox.Show(string.Join("\r\n", resultMsg));
        }
    }

    /// <summary>
    /// 编辑项目/订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnEditDetail_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Edits the focused order row through the import dialog, then writes the changes to
        // Proadmin and CMSPROJECTS.
        ProadminViewModel dto = gridView.GetFocusedRow() as ProadminViewModel;
        if (dto == null)
        {
            return;
        }

        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        // The dialog works on a mapped copy; dto changes only when the user presses OK.
        ProadminCreateViewModel viewModel = _objectMapper.Map<ProadminViewModel, ProadminCreateViewModel>(dto);
        _cUObjectDialog.bindingSource1.DataSource = viewModel;

        if (_cUObjectDialog.ShowDialog() == DialogResult.OK)
        {
            // Copies the edited values back onto the grid's row object. That object is then the
            // source of the Proadmin update, which writes every column except ID.
            _objectMapper.Map(viewModel, dto);
            await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection).Update<ProadminViewModel>()
            .SetSource(dto)
            .IgnoreColumns(a => new { a.ID }).ExecuteAffrowsAsync();

            // The order's CNT is copied into ORDERCNT on every CMSPROJECTS row linked to this
            // order, so the tree counts match after the next rebuild.
            await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection).Update<CMSPORJECTCreateViewModel>()
            .Set(a => a.ORDERCNT, dto.CNT)
            .Where(s => s.ORDERID == dto.ID)
            .ExecuteAffrowsAsync();

            // Reloads with the default filter, which lists all orders rather than only those under
            // the focused tree node.
            await Reload();
        }
    }

    /// <summary>
    /// 清除订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnClear_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Deletes the checked orders' Proadmin rows, asking for confirmation once per row; no
        // CMSPROJECTS rows are deleted here.
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }
        foreach (var i in this.gridView.GetSelectedRows())
        {
            ProadminViewModel dto = gridView.GetRow(i) as ProadminViewModel;
            if (dto == null)
            {
                return;
            }

            // Answering No for any row stops the loop and skips the reload. Rows deleted before
            // that point stay deleted.
            if (XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            await FreeSqlHelper.GetFreeSql(judgeIXVersion.GetDatabaseConnection)
                    .Delete<ProadminCreateViewModel>().Where(a => a.ID == dto.ID).ExecuteAffrowsAsync();
        }

        // The grid is refreshed with the default filter, so all orders are listed after the
        // delete.
        await Reload();
        return;
    }

    /// <summary>
    /// 预览
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnPreview_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Preview, print and export all go through ReportOutputAsync and differ only in the output
        // type passed.
        await ReportOutputAsync(ReportOutputType.Preview);
    }

    /// <summary>
    /// 打印
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
        await ReportOutputAsync(ReportOutputType.Print);
    }

    /// <summary>
    /// 导出
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Export first checks the export file setting and shows that check's message instead when
        // it does not succeed.
        var result = await _importOrderService.CheckExportFileSettingIsNullAsync();
        if (result.ResultType == OperationResultType.Success)
        {
            await ReportOutputAsync(ReportOutputType.Export);
        }
        else
        {
            XtraMessageBox.Show(result.Message);
        }
    }

    /// <summary>
    /// Opens each checked order's drawing. The path is the configured import folder, then a folder
    /// named after the order, then the order name with ".dwg". For NAME "A100" that is
    /// &lt;folder&gt;\A100\A100.dwg. Missing files are skipped without a message.
    /// </summary>
    private async void btnOpenDwg_ItemClick(object sender, ItemClickEventArgs e)
    {
        var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
        if (judgeIXVersion == null)
        {
            return;
        }

        foreach (var i in this.gridView.GetSelectedRows())
        {
            ProadminViewModel proadmin = gridView.GetRow(i) as ProadminViewModel;
            if (proadmin == null)
            {
                return;
            }
            string dwgUrl = Path.Combine(judgeIXVersion.GetImorderPath, proadmin.NAME, proadmin.NAME + ".dwg");
            // Process.Start is given the file path, so the file opens in whatever program the
            // system associates with it.
            if (FileHelper.IsExistFile(dwgUrl))
            {
                Process.Start(dwgUrl);
            }
        }

        return;
    }

    /// <summary>
    /// Shared report path. It returns before showing the dialog when no grid rows are checked. The
    /// dialog is prefilled with the focused tree node's name and Tag when a node is focused.
    /// </summary>
    private async Task ReportOutputAsync(ReportOutputType reportOutputType)
    {
        if (this.gridView.GetSelectedRows().Length == 0)
        {
            return;
        }

        ReportConditionInputViewModel lookUpViewModel = new ReportConditionInputViewModel();

        TreeNodeViewModel dto = tvProject.GetFocusedRow() as TreeNodeViewModel;

        if (dto != null)
        {
            lookUpViewModel.ProjectName = dto.ProjectName;
            lookUpViewModel.ProjectId = dto.Tag;
        }
        _previewReportDialog.bindingSource.DataSource = lookUpViewModel;
        if (_previewReportDialog.ShowDialog() == DialogResult.OK)
        {
            // The report settings are checked only after the dialog is confirmed. On success, the
            // settings come back in Data and are passed on as a SplitOrderSettingDto.
            var setting = await _importOrderService.CheckSettingIsNullAsync();
            if (setting.ResultType == OperationResultType.Success)
            {
                List<ProadminViewModel> proadminViewModels = new List<ProadminViewModel>();
                // The selection is read again after the dialog closes, so rows checked or
                // unchecked while it was open are reflected here.
                foreach (var i in this.gridView.GetSelectedRows())
                {
                    ProadminViewModel proadmin = gridView.GetRow(i) as ProadminViewModel;
                    if (proadmin == null)
                    {
                        return;
                    }
                    proadminViewModels.Add(proadmin);
                }

                if (proadminViewModels.Count > 0)
                {
                    var judgeIXVersion = await _initWCCBindManager.GetIXVersionAsync();
                    if (judgeIXVersion == null)
                    {
                        return;
                    }

                    var result = await _reportOutputService.ReportOutputAsync(proadminViewModels,
                        lookUpViewModel,
                        judgeIXVersion,
                        reportOutputType,
                        (SplitOrderSettingDto)setting.Data);
                    // Only Info results are shown to the user; other result types produce no
                    // message here.
                    if (result.ResultType == OperationResultType.Info)
                    {
                        XtraMessageBox.Show(result.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(setting.Message);
            }
        }
        return;
    }

    /// <summary>
    /// 布局
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Saves the grid's current layout under the fixed route key and keeps the returned DTO, so
        // the next Reload applies the new layout.
        _pageConfigurationDto = await _pageConfigurationAppService.SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
        {
            RouteKey = "SplitOrder.OrderAssigns",
            Config = gridView.GetLayoutString(),
        });
        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
    }

    /// <summary>
    /// 恢复布局
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void btnLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Deletes the stored layout and clears _pageConfigurationDto, so the grid keeps its
        // current layout.
        await _pageConfigurationAppService.DeletePageConfigAsync("SplitOrder.OrderAssigns");
        // From here on, Reload passes null as the layout until btnLayout saves a new one.
        _pageConfigurationDto = null;
        ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullyRestored"], L["iShare::Notification"]);
    }

    /// <summary>
    /// Startup entry point. Everything in InitDataBindLoadAsync runs after the control is loaded,
    /// not in the constructor.
    /// </summary>
    private async void OrderAssignView_Load(object sender, EventArgs e)
    {
        await InitDataBindLoadAsync();
    }

    /// <summary>
    /// 导出报表
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void barExportReport_ItemClick(object sender, ItemClickEventArgs e)
    {
        // With no checked rows the handler returns before asking for confirmation.
        int[] rowHandles = this.gridView.GetSelectedRows();
        if (rowHandles.Length == 0)
        {
            return;
        }
        List<string> ProjectNames = new List<string>();
        if (XtraMessageBox.Show(L["iShare::IsExportReport"], L["iShare::Confirm"], MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
            // Grid rows are orders (ProadminViewModel); the report is exported once per order
            // id, which is the order's NAME.
            foreach (int rowHandle in rowHandles)
            {
                ProadminViewModel nowData = gridView.GetRow(rowHandle) as ProadminViewModel;
                // AddIfNotContains removes duplicates, so two checked rows named "A100" lead to a
                // single export.
                ProjectNames.AddIfNotContains(nowData.NAME);
            }
            foreach (string ProjectName in ProjectNames)
            {
                // Each order name is passed as the "OrderId" argument of the "ExportReport"
                // output, and the exports run one at a time.
                var result = await _reportOutputLocalService.ReportOutputDataAsync("ExportReport", "OrderId", ProjectName, string.Empty, string.Empty);

                // Only Info results produce a message; otherwise the loop continues with the next
                // name.
                if (result.ResultType == OperationResultType.Info)
                {
                    XtraMessageBox.Show(result.Message);
                }
            }
        }
    }
}
