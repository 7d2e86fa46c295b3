/*
 * A dialog that lets the user replace or remove one operation step across the routings of every
 * part in a production solution. After the form is shown, Reload splits each part's routing string
 * on a connector from GetConnecStr and lists the distinct steps as old routes, while all
 * operations are listed as candidate new routes. The two buttons send the chosen old step to
 * UpdateProductionSolutionPartsRoutingAsync, either with a replacement or as a removal. Callers
 * must set SolutionNo before showing the form, or both lists stay empty and the buttons do
 * nothing.
 */
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    public partial class ProductionSolutionChangeRoutingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IProductionSolutionDetailPartAppService _productionSolutionDetailPartAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly IRuleEngineAppService _ruleEngineAppService;
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Public field set by the caller after construction; an empty or whitespace value makes
        /// Reload and both button handlers skip all work.
        /// </summary>
        public string SolutionNo = string.Empty;
        public ProductionSolutionChangeRoutingDialog(IProductionSolutionDetailPartAppService productionSolutionDetailPartAppService,
                                                     IOperationAppService operationAppService,
                                                     IRuleEngineAppService ruleEngineAppService,
                                                     ILocalizationConfiguration l)
        {
            L = l;
            _ruleEngineAppService = ruleEngineAppService;
            _operationAppService = operationAppService;
            _productionSolutionDetailPartAppService = productionSolutionDetailPartAppService;
            InitializeComponent();
            // Runs after InitializeComponent so the localized captions overwrite the placeholder
            // texts the designer assigns.
            ItitData();
        }

        private void ItitData()
        {
            layoutControlItem1.Text = L["ProductionScheduling::OldRoute"];
            layoutControlItem2.Text = L["ProductionScheduling::NewRoute"];
            btnReplaceRoute.Text = L["ProductionScheduling::ReplaceRoute"];
            btnRemoveRoute.Text = L["ProductionScheduling::RemoveRoute"];
            simpleButton3.Text = L["AbpUi::Close"];
        }

        /// <summary>
        /// Queries the rule engine for the "Routing" rule and returns its Connector, the separator
        /// between steps in a part's Routing string; when the query returns no items the separator
        /// is "_".
        /// </summary>
        private async Task<string> GetConnecStr()
        {
            var resultRule = await _ruleEngineAppService.GetListAsync(new GetRuleEngineInput()
            {
                Key = "Routing",
            });
            string routeConnect = string.Empty;
            if (resultRule != null && resultRule.Items.ToList().Any())
            {
                // Takes the first returned item whose Key is exactly "Routing", even if the query
                // returned other items too.
                routeConnect = resultRule.Items.ToList().Where(c => c.Key == "Routing").FirstOrDefault().Connector;
            }
            else
            {
                routeConnect = "_";
            }
            return routeConnect;
        }

        /// <summary>
        /// Loads both lookups for the current SolutionNo; the data sources are cleared first so an
        /// empty SolutionNo leaves no stale entries.
        /// </summary>
        private async Task Reload()
        {
            lookUp_NewRoute.Properties.DataSource = null;
            lookUp_oldRoute.Properties.DataSource = null;
            if (string.IsNullOrWhiteSpace(SolutionNo))
            {
                return;
            }
            var partList = await _productionSolutionDetailPartAppService.GetProductionSolutionDetailPartsBySolutionNoAsync(SolutionNo);
            // Requests up to 999 operations in one page; only these can be chosen as a new route.
            var pageingResult1 = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999 });
            var operationList = pageingResult1.Items.ToList();
            // Key and value are the same step code, so the old-route lookup displays and returns
            // that code.
            Dictionary<string, string> dicOldOperation = new Dictionary<string, string>();
            string routeConnect = await GetConnecStr();
            foreach (var part in partList)
            {
                if (!string.IsNullOrWhiteSpace(part.Routing))
                {
                    // For example, with connector "_", routings "CUT_DRILL" and "DRILL_PAINT"
                    // yield the steps CUT, DRILL and PAINT, with DRILL added once because of the
                    // ContainsKey check.
                    part.Routing.Split(routeConnect).ToList().ForEach(x =>
                    {
                        if (!dicOldOperation.ContainsKey(x))
                        {
                            dicOldOperation.Add(x, x);
                        }
                    });
                }
            }
            // Both display and value members are OPCode, so EditValue on the new-route lookup is
            // the operation code itself.
            lookUp_NewRoute.Properties.DataSource = operationList;
            lookUp_NewRoute.Properties.DisplayMember = "OPCode";
            lookUp_NewRoute.Properties.ValueMember = "OPCode";
            lookUp_oldRoute.Properties.DataSource = dicOldOperation;
            lookUp_oldRoute.Properties.DisplayMember = "Key";
            lookUp_oldRoute.Properties.ValueMember = "Value";
        }
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the selected old step with the selected new step in all parts of the solution;
        /// any exception, including the type mismatch below, is shown in a message box instead of
        /// propagating from this async void handler.
        /// </summary>
        private async void btnReplaceRoute_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handler = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(SolutionNo))
                {
                    // The overlay is shown before the remote calls; the finally block closes it
                    // even when an early return below leaves the method.
                    handler = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, customPanelBackColor: true);
                    var pageingResult1 = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999 });
                    var operationList = pageingResult1.Items.ToList();
                    string routeConnect = await GetConnecStr();
                    if (lookUp_NewRoute.EditValue==null)
                    {
                        return;
                    }
                    if (lookUp_oldRoute.EditValue==null)
                    {
                        return;
                    }
                    string newRoute = lookUp_NewRoute.EditValue.ToString();
                    string oldRoute = lookUp_oldRoute.EditValue.ToString();
                    if (string.IsNullOrWhiteSpace(newRoute))
                    {
                        return;
                    }
                    if (string.IsNullOrWhiteSpace(oldRoute))
                    {
                        return;
                    }
                    // The old step is looked up by code in the same operation list, so a
                    // replacement must keep the operation's TypeName; otherwise the localized
                    // message is thrown and shown by the catch.
                    if (operationList.FirstOrDefault(x => x.OPCode == newRoute).TypeName != operationList.FirstOrDefault(x => x.OPCode == oldRoute).TypeName)
                    {
                        throw new Exception(L["ProductionScheduling::RouteReplaceIsSameRouteType"]);
                    }
                    await _productionSolutionDetailPartAppService.UpdateProductionSolutionPartsRoutingAsync(new UpdateProductionSolutionPartsRoutingInput()
                    {
                        newRoute = newRoute,
                        oldRoute = oldRoute,
                        solutionNo = SolutionNo,
                        isReplace = true,
                        routeConnect = routeConnect,
                    });
                    // Setting DialogResult closes a modally shown form and reports success to the
                    // caller.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (handler != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handler);
                }
            }
        }

        /// <summary>
        /// Removes the selected old step from the routings of all parts in the solution; it sends
        /// isReplace false with an empty newRoute and skips the type check, so no new route needs
        /// to be selected.
        /// </summary>
        private async void btnRemoveRoute_Click(object sender, EventArgs e)
        {
            DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handler = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(SolutionNo))
                {
                    handler = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, customPanelBackColor: true);
                    // The connector is passed along so the service splits and rejoins routings
                    // with the same separator used to build the old-route list.
                    string routeConnect = await GetConnecStr();
                    if (lookUp_oldRoute.EditValue == null)
                    {
                        return;
                    }
                    string oldRoute = lookUp_oldRoute.EditValue.ToString();
                    if (string.IsNullOrWhiteSpace(oldRoute))
                    {
                        return;
                    }
                    await _productionSolutionDetailPartAppService.UpdateProductionSolutionPartsRoutingAsync(new UpdateProductionSolutionPartsRoutingInput()
                    {
                        newRoute = string.Empty,
                        oldRoute = oldRoute,
                        solutionNo = SolutionNo,
                        isReplace = false,
                        routeConnect = routeConnect
                    });
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                if (handler != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handler);
                }
            }
        }

        /// <summary>
        /// Loading happens on Shown rather than in the constructor because SolutionNo is only
        /// assigned by the caller after construction.
        /// </summary>
        private async void ProductionSolutionChangeRoutingDialog_Shown(object sender, EventArgs e)
        {
            await Reload();
        }
    }
}
