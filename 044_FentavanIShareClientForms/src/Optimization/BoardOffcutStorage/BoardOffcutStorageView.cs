/*
 * Lists all offcut boards, in any status, a page at a time under an optional free-text filter, and
 * lets a user add an offcut through BoardOffcutDialog or delete the focused one. Load localizes
 * the controls, hides the add and delete buttons when their policies are not granted, then calls
 * Reload. Query, navigator, add, delete and reload actions each finish with Reload, which reads
 * the filter box and the shared _page state.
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
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Optimization.Boards;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage
{
    /// <summary>
    /// The board offcut storage (Optimization.BoardOffcutStorage): the offcut boards listed a page at a time, queried by text, added to a bin in BoardOffcutDialog, deleted.
    /// </summary>
    public partial class BoardOffcutStorageView : XtraUserControl, ITransientDependency
    {
        private readonly IBoardAppService _appService;
        /// <summary>
        /// One dialog instance, rebound to a fresh model on each add.
        /// </summary>
        private readonly BoardOffcutDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state read by Reload; the navigator steps it and the query button rewinds it to
        /// page 1.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public BoardOffcutStorageView(IBoardAppService appService, BoardOffcutDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void BoardOffcutStorageView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("Optimization.BoardOffcutStorage.Create");
            btnDelete.Visibility = await Granted("Optimization.BoardOffcutStorage.Delete");
            await Reload();
        }

        /// <summary>
        /// Maps a permission policy to a ribbon visibility: Always when granted, Never otherwise.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Only the type is fixed, so offcuts of every status are listed; an empty filter box
            // is sent as null so that no text filter applies.
            var result = await _appService.GetListAsync(new GetBoardsInput { BoardsType = BoardsType.Offcut, FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<List<BoardDto>, BindingList<BoardViewModel>>(result.Items.Select(i => i.Board).ToList());
            // Captions come from each column's FieldName, so a BinCode column gets the text for
            // Optimization::BinCode.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Optimization::" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging step.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new filter starts on page 1 rather than on the previous query's page.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog fills the material, bin, factory and work group of a one-piece board; it is stored as an offcut.
            var model = new BoardViewModel { BoardsType = BoardsType.Offcut };
            // The dialog edits this new model, and the same instance is then mapped to the create
            // request.
            _dialog.bindingSource.DataSource = model;
            // Any result other than OK discards the model without calling the service.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<BoardViewModel, BoardCreateDto>(model));
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation appears only when a board row is focused, because || stops at the
            // first true test; with no row, or an answer of No, nothing is deleted.
            if (!(gridView.GetFocusedRow() is BoardViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The board is deleted by its Id, then the list reloads so that it drops from the
            // grid.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
