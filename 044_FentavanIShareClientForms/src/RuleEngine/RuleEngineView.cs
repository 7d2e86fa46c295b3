/*
 * Shows rule engines a page at a time in the upper grid and, in the lower grid, the rules of
 * whichever engine row has focus. Load localizes the captions, fills the module lookup from the
 * registered IDataRuleEngine services, hides buttons by permission, then calls Reload. Reload
 * always ends in ReloadRules, so the lower grid follows the upper one. The shared _page holds the
 * paging state: query and module changes reset it to page 1, and the navigator buttons move it.
 * New rules go through ShowRule and are filed under the chosen module's engine, which is created
 * first if the module has none.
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
using Fentavan.iShare.Client.Forms.RuleEngine.ViewModules;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.BasicSetup.Permissions;
using Fentavan.BasicSetup.RuleEngines;

namespace Fentavan.iShare.Client.Forms.RuleEngine
{
    /// <summary>
    /// The rule engines (BasicSetup.RuleEngines): listed a page at a time, queried by text and by the rule module
    /// chosen among those the registered IDataRuleEngine hooks give, deleted. Below them the rules of the focused
    /// engine; a rule of the chosen module is added, or the focused rule edited, in RuleEngineDetailDialog, under
    /// the module's engine (made with the module's key when the module has none yet).
    /// </summary>
    public partial class RuleEngineView : XtraUserControl, ITransientDependency
    {
        private readonly IRuleEngineAppService _appService;
        private readonly IRuleEngineDetailAppService _detailAppService;
        private readonly IServiceProvider _serviceProvider;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// One paging state read by every Reload: Paged(_page) shapes the request, and its ToString
        /// with the total count gives the navigator's record text.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public RuleEngineView(IRuleEngineAppService appService, IRuleEngineDetailAppService detailAppService, IServiceProvider serviceProvider, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _detailAppService = detailAppService;
            _serviceProvider = serviceProvider;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            // Must follow InitializeComponent, because gridControl only exists after it.
            gridControl.SetNavigator();
        }

        private async void RuleEngineView_Load(object sender, EventArgs e)
        {
            btnCreate.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            lbllookUpModule.Text = L["BasicSetup::RuleEngine:RuleModuleId"];
            // Each registered IDataRuleEngine becomes one lookup row, named through localization
            // of its RuleName and sorted by RuleModuleId; ValueMember and DisplayMember in the
            // designer point at these properties.
            lookUpModule.Properties.DataSource = _serviceProvider.GetServices<IDataRuleEngine>()
                .Select(t => new RuleModule { RuleModuleId = t.RuleModuleId, Key = t.Key, RuleModuleName = L[t.RuleName] })
                .OrderBy(t => t.RuleModuleId).ToList();
            // Create and Edit act on rules, so they check the Detail policies, while Delete
            // removes a whole engine and checks the engine policy; buttons that are not granted
            // are hidden, not disabled.
            btnCreate.Visibility = await Granted(BasicSetupPermissions.RuleEngines.DetailCreate);
            btnEdit.Visibility = await Granted(BasicSetupPermissions.RuleEngines.DetailEdit);
            btnDelete.Visibility = await Granted(BasicSetupPermissions.RuleEngines.Delete);
            await Reload();
        }

        /// <summary>
        /// Maps a granted policy to Always and a refused one to Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        /// <summary>
        /// Null when no module is picked, since the lookup starts empty.
        /// </summary>
        private RuleModule ChosenModule => lookUpModule.GetSelectedDataRow() as RuleModule;

        private async Task Reload()
        {
            // Empty filter text is sent as null, and no chosen module is sent as RuleModuleId 0.
            var result = await _appService.GetListAsync(new GetRuleEngineInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text, RuleModuleId = ChosenModule?.RuleModuleId ?? 0 }.Paged(_page));
            gridControl.DataSource = new BindingList<RuleEngineDto>(result.Items.ToList());
            // Captions are keyed by field name; the column list is copied before the loop.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["BasicSetup::RuleEngine:" + column.FieldName];
            }
            // The record format is localized first and then filled by _page with the total count.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            // Refreshes the rules for the engine focused in the new page, or clears them if the
            // page is empty.
            await ReloadRules();
        }

        /// <summary>The rules of the focused engine.</summary>
        private async Task ReloadRules()
        {
            // Stays empty when no engine row has focus, which clears the lower grid.
            IReadOnlyList<RuleEngineDetailDto> rules = new List<RuleEngineDetailDto>();
            if (gridView.GetFocusedRow() is RuleEngineDto engine)
            {
                rules = (await _detailAppService.GetListAsync(new GetRuleEngineDetailsInput { RuleEngineId = engine.Id })).Items;
            }
            // Binds view models, so btnEdit can read the focused rule as a
            // RuleEngineDetailViewModel.
            gridControlRule.DataSource = _objectMapper.Map<IReadOnlyList<RuleEngineDetailDto>, BindingList<RuleEngineDetailViewModel>>(rules);
            foreach (GridColumn column in gridViewRule.Columns.ToList())
            {
                column.Caption = L["BasicSetup::RuleEngines:" + column.FieldName];
            }
        }

        private async void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await ReloadRules();
        }

        private async void lookUpModule_EditValueChanged(object sender, EventArgs e)
        {
            // Back to page 1, so a narrower result is not asked for at an old page number; for
            // example, on page 3 a module with only one page of engines would otherwise come back
            // empty.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked button's Tag names the paging action that _page applies before the
            // reload.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            _page.PageIndex = 1;
            await Reload();
        }

        /// <summary>
        /// Opens the rule in a new dialog for its module (the dialog fills its choices by the module when it loads);
        /// the expression built in the dialog's filter editor is the rule's Expression.
        /// </summary>
        private bool ShowRule(RuleEngineDetailViewModel model, int ruleModuleId)
        {
            // A new dialog is resolved for each call and disposed afterwards; it is bound straight
            // to the model, so its field edits land on the model even if it is cancelled.
            using (var dialog = _serviceProvider.GetRequiredService<RuleEngineDetailDialog>())
            {
                dialog.RuleModuleId = ruleModuleId;
                dialog.RulebindingSource.DataSource = model;
                dialog.RuleExpression.FilterString = model.Expression;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // Only an OK copies the built expression back.
                model.Expression = dialog.RuleExpression.FilterString;
                return true;
            }
        }

        private async void btnCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            var module = ChosenModule;
            if (module == null)
            {
                // Nothing happens without a chosen module, because the new rule needs its engine.
                return;
            }
            var model = new RuleEngineDetailViewModel();
            // The dialog runs before any engine lookup, so a cancelled create writes nothing.
            if (!ShowRule(model, module.RuleModuleId))
            {
                return;
            }
            // Uses the first engine listed for the module; only if there is none is one created
            // from the module's id, key and localized name.
            var engine = (await _appService.GetListAsync(new GetRuleEngineInput { RuleModuleId = module.RuleModuleId })).Items.FirstOrDefault()
                ?? await _appService.CreateAsync(new RuleEngineCreateDto { RuleModuleId = module.RuleModuleId, Key = module.Key, Name = module.RuleModuleName });
            // Links the rule to the engine before it is mapped to the create input.
            model.RuleEngineId = engine.Id;
            await _detailAppService.CreateAsync(_objectMapper.Map<RuleEngineDetailViewModel, RuleEngineDetailCreateDto>(model));
            await Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both an engine and a rule must have focus; the engine supplies the module id for the
            // dialog.
            if (!(gridView.GetFocusedRow() is RuleEngineDto engine) || !(gridViewRule.GetFocusedRow() is RuleEngineDetailViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the rules again.
            if (ShowRule(model, engine.RuleModuleId))
            {
                // Id is nullable on the view model, and Value throws if it is null, so this path
                // needs a stored rule.
                await _detailAppService.UpdateAsync(model.Id.Value, _objectMapper.Map<RuleEngineDetailViewModel, RuleEngineDetailUpdateDto>(model));
            }
            await ReloadRules();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation is asked only when an engine row has focus; a Yes deletes that
            // engine, not a rule.
            if (!(gridView.GetFocusedRow() is RuleEngineDto model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Keeps the current page, filter text and module.
            await Reload();
        }
    }
}
