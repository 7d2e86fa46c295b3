/*
 * Presents a dialog for moving items to a different package code within an order. The caller fills
 * the public fields and calls BindData, which loads packCodeList into the lookup editor. The
 * dialog is then shown. On Save, the chosen code, old code, order id and upiList are sent to
 * MovePackageInfoAsync. If the chosen code is already an optimization package for the order and
 * scan-complete details exist for that order, the user is asked to confirm first.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Package.Packages;
using Fentavan.Package.OptimizationPackages;
using Volo.Abp.DependencyInjection;
using Fentavan.Package.PackageDetails;

#endregion

namespace Fentavan.iShare.Client.Forms.Package
{
    public class PackageMoveDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IOptimizationPackagesAppService _packageAppService;
        private readonly IPackageAppService _packagManualAppService;
        private readonly IPackageDetailAppService _packagDetailManualAppService;
        /// <summary>
        /// BindData reads packCodeList as the lookup source, and btnUpdate_Click copies upiList,
        /// oldPackCode and orderId into the move request, so all four must be set before either
        /// runs.
        /// </summary>
        public List<string> packCodeList;
        public List<string> upiList;
        public string oldPackCode;
        public string orderId;
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton Save;
        private DataLayoutControl dataLayout;
        private LayoutControlGroup layoutControlGroup1;
        public BindingSource bindingSource;
        private LookUpEdit cboPackageCode;
        private LayoutControlItem layoutControlItem2;

        public PackageMoveDialog(
            ILocalizationConfiguration l,
            IOptimizationPackagesAppService packageAppService,
            IPackageAppService packagManualAppService,
            IPackageDetailAppService packageDetailAppService

            )
        {
            L = l;
            _packagDetailManualAppService = packageDetailAppService;
            _packageAppService = packageAppService;
            _packagManualAppService = packagManualAppService;
            // The controls are created here, so the localized texts below must be assigned after
            // this call; they replace the designer defaults.
            InitializeComponent();
            this.SetFormControlsStyle(L["Package::FMS:MovePackage"].ToString(), null, "", "", true, false, false, true);
            layoutControlItem2.Text = L["Package::PackageCode"]; 
            Save.Text = L["Package::OMSClient:SaveText"];
            btnCancel.Text = L["Package::Cancel"].ToString();
            StartPosition = FormStartPosition.CenterScreen;
        }

        #region Methods
        public void BindData()
        {
            // An index of -1 clears any earlier selection, so a reused instance opens with an
            // empty choice.
            cboPackageCode.ItemIndex = -1;
            if (cboPackageCode.Properties.Columns.Count>0)
            {
                // Columns from an earlier binding are removed before the new list is assigned.
                cboPackageCode.Properties.Columns.Clear();
            }
            cboPackageCode.Properties.DataSource = packCodeList;
            cboPackageCode.Properties.ShowHeader = false;
        }
        #endregion
        #region Events
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // When nothing is chosen, the handler does nothing and the dialog stays open.
            if(!string.IsNullOrEmpty(cboPackageCode.Text))
            {
                MovePackageInput input = new MovePackageInput();
                input.PackageCode = cboPackageCode.Text;
                input.OldPackageCode = oldPackCode;
                input.upiList = upiList;
                input.OrderId = orderId;

                var packList = await _packagManualAppService.GetListAsync(new GetPackagesInput()
                {
                    IsOptimizationPackage = true,
                    PackageCode = cboPackageCode.Text,
                    OrderId = orderId
                });
                // An empty result means the target code is not yet an optimization package for
                // this order, and the move runs without a prompt.
                if(packList.Items.Count > 0)
                {
                    // This query is filtered only by order and the scan-complete flag, not by
                    // package code.
                    var scanData = await _packagDetailManualAppService.GetListAsync(new GetPackageDetailsInput()
                    {
                        OrderId=orderId,
                        IsScanComplete = true
                    });                    
                    // Because of short-circuit evaluation, the prompt appears only when scanned
                    // details exist. Answering Yes falls through to the move.
                    if(scanData.Items.Count > 0 && XtraMessageBox.Show(L["Package::HasScan"].ToString(), L["iShare::Actions"], MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Setting DialogResult closes a form shown with ShowDialog and tells the
                        // caller that no move was made.
                        DialogResult = DialogResult.No;
                        return;
                    }
                    
                }

                await _packageAppService.MovePackageInfoAsync(input);
                // OK is reached only after the move call returns without throwing.
                DialogResult = DialogResult.OK;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            btnCancel = new SimpleButton();
            Save = new SimpleButton();
            dataLayout = new DataLayoutControl();
            cboPackageCode = new LookUpEdit();
            bindingSource = new BindingSource(components);
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)dataLayout).BeginInit();
            dataLayout.SuspendLayout();
            ((ISupportInitialize)cboPackageCode.Properties).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(244, 89);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // Save
            // 
            Save.Location = new Point(163, 89);
            Save.Name = "Save";
            Save.Size = new Size(75, 23);
            Save.TabIndex = 0;
            Save.Text = "Update";
            Save.Click += new EventHandler(btnUpdate_Click);
            // 
            // dataLayout
            // 
            dataLayout.Controls.Add(cboPackageCode);
            dataLayout.DataMember = null;
            dataLayout.DataSource = bindingSource;
            dataLayout.Dock = DockStyle.Top;
            dataLayout.Location = new Point(0, 0);
            dataLayout.Name = "dataLayout";
            dataLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(822, 125, 650, 400);
            dataLayout.Root = layoutControlGroup1;
            dataLayout.Size = new Size(330, 83);
            dataLayout.TabIndex = 1;
            dataLayout.Text = "dataLayoutControl1";
            // 
            // cboPackageCode
            // 
            cboPackageCode.Location = new Point(12, 29);
            cboPackageCode.Name = "cboPackageCode";
            cboPackageCode.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            cboPackageCode.Properties.NullText = "";
            cboPackageCode.Size = new Size(306, 20);
            cboPackageCode.StyleController = dataLayout;
            cboPackageCode.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem2
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new Size(330, 83);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cboPackageCode;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(310, 63);
            layoutControlItem2.TextLocation = Locations.Top;
            layoutControlItem2.TextSize = new Size(105, 14);
            // 
            // PackageMoveDialog
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(330, 124);
            Controls.Add(btnCancel);
            Controls.Add(Save);
            Controls.Add(dataLayout);
            Name = "PackageMoveDialog";
            StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)dataLayout).EndInit();
            dataLayout.ResumeLayout(false);
            ((ISupportInitialize)cboPackageCode.Properties).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
