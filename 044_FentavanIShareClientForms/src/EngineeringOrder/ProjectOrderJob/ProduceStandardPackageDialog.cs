/*
 * The dialog builds its grid and three buttons in code. Once the form is shown, it loads every
 * package whose order id is viewModel.JobName, so callers set viewModel before ShowDialog.
 * Generate reads all item details of that order, hands them to the package service and reloads.
 * Move passes the packages that are not selected to MovePackage through its static
 * movePackageData. When MovePackage returns OK, the selected package ids and the static
 * MovePagecode are sent to MovePlateAsync.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob
{
    /// <summary>
    /// The standard order packages of a project order job (viewModel, its order is the job's name):
    /// lists them, generates them from the order's item details, and moves the selected packages'
    /// parts into the package that MovePackage hands back through MovePagecode.
    /// </summary>
    public class ProduceStandardPackageDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IStandardOrderPackagesAppService _standardOrderPackagesAppService;
        private readonly IStandardOrderItemDetailsAppService _standardOrderItemDetailsAppService;
        private readonly MovePackage _movePackage;
        /// <summary>
        /// The grid and buttons are created with the form. The constructor wires and places them
        /// instead of a designer file.
        /// </summary>
        private readonly GridControl PackageGrid = new GridControl();
        private readonly GridView PackageView = new GridView();
        private readonly SimpleButton btnGenerate = new SimpleButton();
        private readonly SimpleButton btnMove = new SimpleButton();
        private readonly SimpleButton btnClose = new SimpleButton();

        /// <summary>
        /// The caller sets this job before showing the dialog. Its JobName is the order id for
        /// every query and call here.
        /// </summary>
        public ProjectOrderJobViewModel viewModel { get; set; }

        /// <summary>
        /// The package code chosen in MovePackage.
        /// </summary>
        public static string MovePagecode { get; set; }

        public ProduceStandardPackageDialog(ILocalizationConfiguration l, IObjectMapper objectMapper,
            IStandardOrderPackagesAppService standardOrderPackagesAppService,
            IStandardOrderItemDetailsAppService standardOrderItemDetailsAppService, MovePackage movePackage)
        {
            L = l;
            _objectMapper = objectMapper;
            _standardOrderPackagesAppService = standardOrderPackagesAppService;
            _standardOrderItemDetailsAppService = standardOrderItemDetailsAppService;
            _movePackage = movePackage;
            PackageGrid.MainView = PackageView;
            PackageGrid.ViewCollection.Add(PackageView);
            PackageView.GridControl = PackageGrid;
            // Multi-select lets one move carry several packages at once.
            PackageView.OptionsSelection.MultiSelect = true;
            PackageGrid.Location = new Point(12, 12);
            PackageGrid.Size = new Size(660, 360);
            btnGenerate.Location = new Point(400, 384);
            btnMove.Location = new Point(492, 384);
            btnClose.Location = new Point(584, 384);
            foreach (var button in new[] { btnGenerate, btnMove, btnClose })
                button.Size = new Size(88, 22);
            btnGenerate.Click += btnGenerate_Click;
            btnMove.Click += btnMove_Click;
            // Close only sets Cancel, which ends the modal loop with no service call.
            btnClose.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(684, 418);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { PackageGrid, btnGenerate, btnMove, btnClose });
            Name = "ProduceStandardPackageDialog";
            this.SetFormControlsStyle(L["EngineeringOrder::ProjectOrderJobs:GenerateStandardOrderPackage"], null, "", "", true);
            btnGenerate.Text = L["EngineeringOrder::ProjectOrderJobs:GenerateStandardOrderPackage"];
            btnMove.Text = L["Package::OMSClient:MovePackage"];
            btnClose.Text = L["AbpUi::Close"];
            // Loading waits until the form is on screen, so viewModel is read after the caller has
            // set it.
            Shown += async (s, e) => await LoadPackagesAsync();
        }

        private async System.Threading.Tasks.Task LoadPackagesAsync()
        {
            // int.MaxValue asks for all packages in one page. A null viewModel sends a null
            // OrderId instead of throwing here.
            var packages = await _standardOrderPackagesAppService.GetListAsync(new GetStandardOrderPackagesInput { OrderId = viewModel?.JobName, MaxResultCount = int.MaxValue });
            PackageGrid.DataSource = _objectMapper.Map<IReadOnlyList<StandardOrderPackageDto>, List<StandardOrderPackageViewModel>>(packages.Items);
        }

        private async void btnGenerate_Click(object sender, EventArgs e)
        {
            var details = await _standardOrderItemDetailsAppService.GetListAsync(new GetStandardOrderItemDetailsInput { OrderId = viewModel.JobName, MaxResultCount = int.MaxValue });
            // Generation takes the StandardOrderItemDetail of every returned row, along with the
            // job name, and the grid is then reloaded to show the result.
            await _standardOrderPackagesAppService.GenerateStandardOrderPackage(details.Items.Select(x => x.StandardOrderItemDetail).ToList(), viewModel.JobName);
            await LoadPackagesAsync();
        }

        private async void btnMove_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles, and GetRow turns each one into its object.
            // Handles that do not give a package view model are dropped.
            var selected = PackageView.GetSelectedRows().Select(h => PackageView.GetRow(h) as StandardOrderPackageViewModel).Where(x => x != null).ToList();
            // With nothing selected, MovePackage is not opened.
            if (selected.Count == 0)
                return;
            // The selected objects are the same instances held in the grid's list, so Except
            // removes them. For example, 5 loaded and 2 selected leaves 3 targets. If the
            // DataSource is not a List, null is passed.
            MovePackage.movePackageData = (PackageGrid.DataSource as List<StandardOrderPackageViewModel>)?.Except(selected).ToList();
            if (_movePackage.ShowDialog() == DialogResult.OK)
            {
                // The package code read here is the one MovePackage left in the static
                // MovePagecode.
                await _standardOrderPackagesAppService.MovePlateAsync(selected.Select(x => x.Id).ToList(), viewModel.JobName, MovePagecode);
                await LoadPackagesAsync();
            }
        }
    }
}
