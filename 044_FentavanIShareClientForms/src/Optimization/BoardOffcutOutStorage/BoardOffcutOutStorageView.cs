/*
 * Lists the offcut boards currently in storage a page at a time, and lets a user take the focused
 * board out of storage or reserve it. Load localizes the controls, shows the out-storage button
 * only under the Scan policy, then calls Reload. Query, navigator, reload and out-storage actions
 * also end in Reload. Reload builds its request from two shared objects: _search, edited through
 * the binding source, and _page, which the navigator and the query button move.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage.ViewModel;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Optimization.Boards;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage
{
    /// <summary>
    /// The board offcut out-storage (Optimization.BoardOffcutOutStorage): the offcuts in storage listed a page at a time,
    /// queried by the query row's BoardOffCutOutStorageSearchViewModel; the chosen offcut is taken out (or reserved) once
    /// confirmed in ConfirmBoardOffcutOutStorageView.
    /// </summary>
    public partial class BoardOffcutOutStorageView : XtraUserControl, ITransientDependency
    {
        private readonly IBoardAppService _appService;
        private readonly ConfirmBoardOffcutOutStorageView _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state read by Reload; the navigator handler steps it and the query button rewinds
        /// it to page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();
        /// <summary>
        /// The constructor makes this the binding source's data, so anything bound through
        /// bindingSource edits the object Reload copies into its request.
        /// </summary>
        private readonly BoardOffCutOutStorageSearchViewModel _search = new BoardOffCutOutStorageSearchViewModel();

        public BoardOffcutOutStorageView(IBoardAppService appService, ConfirmBoardOffcutOutStorageView dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
            bindingSource.DataSource = _search;
        }

        private async void BoardOffcutOutStorageView_Load(object sender, EventArgs e)
        {
            btnOutStorage.InitImageAndLanguage("Optimization::OMS:OutStorageConfirmButton", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            // Each label is named lbl + the search field it captions.
            foreach (var label in panelQuery.Controls.OfType<LabelControl>())
            {
                // Strips the three-letter lbl prefix, so a label named lblPlanNo would show the
                // text for Optimization::PlanNo.
                label.Text = L["Optimization::" + label.Name.Substring(3)];
            }
            // Without the Scan policy the out-storage button is hidden, though the list still
            // loads.
            btnOutStorage.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Optimization.BoardOffcutOutStorage.Scan") ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // Type and status are fixed to offcut and in storage, so only stored offcuts are
            // listed whatever the query holds; every other criterion comes from _search.
            var result = await _appService.GetListAsync(new GetBoardsInput
            {
                BoardsType = BoardsType.Offcut,
                BoardsStatus = BoardsStatus.Storage,
                BoardsCode = _search.BoardsCode,
                PlanNo = _search.PlanNo,
                UsePlanNo = _search.UsePlanNo,
                BoardsMaterialCode = _search.BoardsMaterialCode,
                BoardsLengthMin = _search.BoardsLengthMin,
                BoardsLengthMax = _search.BoardsLengthMax,
                BoardsWidthMin = _search.BoardsWidthMin,
                BoardsWidthMax = _search.BoardsWidthMax,
                BinCode = _search.BinCode,
                FCode = _search.FCode,
            }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<List<BoardDto>, BindingList<BoardViewModel>>(result.Items.Select(i => i.Board).ToList());
            // Captions are set after the grid gets its data, each from the column's FieldName, so
            // a BinCode column is captioned with the text for Optimization::BinCode.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging step applied to _page before the list is
            // fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts from the first page, not from the page the previous query was on.
            _page.PageIndex = 1;
            await Reload();
        }

        /// <summary>The confirmation answers OK to take the offcut out, Yes to reserve it.</summary>
        private async void btnOutStorage_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is BoardViewModel model))
            {
                return;
            }
            // The dialog shows the same BoardViewModel instance that is later mapped into the
            // update request.
            _dialog.bindingSource1.DataSource = model;
            var answer = _dialog.ShowDialog();
            if (answer != DialogResult.OK && answer != DialogResult.Yes)
            {
                return;
            }
            var update = _objectMapper.Map<BoardViewModel, BoardUpdateDto>(model);
            // OK gives status OutStorage, stamped with the local time now; Yes gives Takeup and
            // keeps the board's existing out-storage time.
            update.BoardsStatus = answer == DialogResult.OK ? BoardsStatus.OutStorage : BoardsStatus.Takeup;
            update.OutstorageTime = answer == DialogResult.OK ? DateTime.Now : model.OutstorageTime;
            // The reload that follows drops a board whose status is no longer Storage from the
            // list.
            await _appService.UpdateAsync(model.Id, update);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
