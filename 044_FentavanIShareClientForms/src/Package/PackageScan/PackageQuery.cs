/*
 * Searches packages by order id and package code, shows the results sorted by SequenceNo in a
 * read-only grid, and hands the last result list back from GetPackageModelList when the dialog
 * closes with OK. Enter runs the query, since btnQuery is the accept button, while OK only closes.
 * Each successful query replaces the list field; a failed one leaves it and the grid as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.Packages;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// Looks packages up by order id or package code for the package scan screen, which shows the
    /// packages found when the dialog is confirmed.
    /// </summary>
    public class PackageQuery : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IPackageAppService _packageAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly LabelControl labOrderId = new LabelControl();
        private readonly LabelControl labPackageCode = new LabelControl();
        private readonly TextEdit txtOrderId = new TextEdit();
        private readonly TextEdit txtPackageCode = new TextEdit();
        private readonly SimpleButton btnQuery = new SimpleButton();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();
        private readonly GridControl gridControl = new GridControl();
        private readonly GridView gridView = new GridView();
        /// <summary>
        /// Starts empty, so confirming before any query returns an empty list rather than null.
        /// </summary>
        private List<PackageModel> packageModels = new List<PackageModel>();

        public PackageQuery(ILocalizationConfiguration l, IPackageAppService packageAppService, IObjectMapper objectMapper)
        {
            L = l;
            _packageAppService = packageAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::OMSClient:PackageQuery"], null, "", "", true);
            labOrderId.Text = L["Package::OrderId"];
            labPackageCode.Text = L["Package::PackageCode"];
            btnQuery.Text = L["iShare::Query"];
            btnOK.Text = L["iShare::Confirm"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        }

        private void InitializeComponent()
        {
            labOrderId.Location = new Point(12, 15);
            txtOrderId.Location = new Point(100, 12);
            txtOrderId.Size = new Size(180, 20);
            labPackageCode.Location = new Point(300, 15);
            txtPackageCode.Location = new Point(390, 12);
            txtPackageCode.Size = new Size(180, 20);
            btnQuery.Location = new Point(590, 11);
            btnQuery.Size = new Size(84, 22);
            btnQuery.Click += btnQuery_Click;
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridControl.Location = new Point(12, 44);
            gridControl.Size = new Size(662, 300);
            btnOK.Location = new Point(494, 356);
            btnOK.Size = new Size(84, 22);
            btnOK.Click += (s, e) => DialogResult = DialogResult.OK;
            btnCancel.Location = new Point(590, 356);
            btnCancel.Size = new Size(84, 22);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            ClientSize = new Size(686, 390);
            MinimizeBox = false;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnQuery;
            Controls.AddRange(new Control[] { labOrderId, txtOrderId, labPackageCode, txtPackageCode, btnQuery, gridControl, btnOK, btnCancel });
            Name = "PackageQuery";
        }

        /// <summary>
        /// Shows the dialog; the packages last found when it is confirmed, else null.
        /// </summary>
        public List<PackageModel> GetPackageModelList()
        {
            // Cancel or closing the window returns null, which lets the caller tell a cancel from
            // an empty result.
            return ShowDialog() == DialogResult.OK ? packageModels : null;
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank boxes are sent as null and filled ones trimmed; at most 1000 packages are
                // requested, with no paging.
                var result = await _packageAppService.GetListAsync(new GetPackagesInput
                {
                    OrderId = string.IsNullOrWhiteSpace(txtOrderId.Text) ? null : txtOrderId.Text.Trim(),
                    PackageCode = string.IsNullOrWhiteSpace(txtPackageCode.Text) ? null : txtPackageCode.Text.Trim(),
                    MaxResultCount = 1000
                });
                // Results are ordered by SequenceNo ascending after mapping, before the grid sees
                // them.
                packageModels = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(result.Items).OrderBy(x => x.SequenceNo).ToList();
                // The grid shows the same list object that GetPackageModelList returns on OK.
                gridControl.DataSource = packageModels;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the previous results stay in both the field
                // and the grid.
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
