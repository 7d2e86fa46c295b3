/*
 * A modal search dialog that lets the user look up production batches by batch-number text, by one
 * of two statuses, or by both. The caller invokes GetBatchModelList, which shows the form and
 * blocks until it closes. The query button calls the batch service and maps the results into
 * batchData, closing the form with OK only when rows came back. Cancel clears the inputs and
 * closes the form. Loading wraps the call with a wait form and reports messages.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Util;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// Implementing ITransientDependency lets ABP's container hand out a new form instance on each
    /// resolution.
    /// </summary>
    public class BatchSortscanQuery : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IProductionBatchAppService _productionBatchAppService;
        /// <summary>
        /// Holds the last mapped query result, which GetBatchModelList returns whether the dialog
        /// ended with OK or Cancel. It is null if no query ever reached the mapping step.
        /// </summary>
        List<BatchModel> batchData;
        private System.ComponentModel.IContainer components = null;
        private ComboBoxEdit BatchStatus;
        private SimpleButton Save;
        private SimpleButton btnBatchCancel;
        private SplashScreenManager splashScreenManager1;
        private TextEdit BatchNumber;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem LabelBatchNumberText;
        private LayoutControlItem LabelBatchStatusText;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;

        public BatchSortscanQuery(IObjectMapper objectMapper, ILocalizationConfiguration l, IProductionBatchAppService productionBatchAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _productionBatchAppService = productionBatchAppService;
            InitializeComponent();
            // This runs after InitializeComponent because it writes to the controls that method
            // creates. It contains no await, so it completes within the constructor.
            InitBind();
        }
        private async void InitBind()
        {
            Save.Text = L["Package::OMSClient:Query"];
            btnBatchCancel.Text = L["Package::Cancel"];
            LabelBatchNumberText.Text = L["Package::DataScan:BatchNumberText"];
            LabelBatchStatusText.Text = L["Package::DataScan:StatusText"];
            this.SetFormControlsStyle(L["Package::OMSClient:BatchSortscanText"]);
            this.Controls.SetControlsStyle();
            this.StartPosition = FormStartPosition.CenterScreen;
            //初始化查询条件
            BatchNumber.Text = string.Empty;
            BatchStatus.EditValue = null;
            foreach (BatchStatus item in Enum.GetValues(typeof(BatchStatus)))
            {
                // Only the processing and BatchComplet values are offered. Each one is wrapped in
                // an EnumModel carrying its localized label, looked up as "Package::DataScan:"
                // plus the enum name.
                if (item == Fentavan.ProductionScheduling.ProductionSolutions.BatchStatus.processing || item == Fentavan.ProductionScheduling.ProductionSolutions.BatchStatus.BatchComplet)
                {
                    BatchStatus.Properties.Items.Add(new EnumModel(L["Package::DataScan:" + item.ToString()], item));
                }
            }
        }

        private async void btnBatchQuery_Click(object sender, EventArgs e)
        {
            Loading(true);
            try
            {

                // At least one criterion is required. The wait form is closed before returning,
                // since the closing call further down is skipped by this return.
                if (string.IsNullOrEmpty(BatchNumber.Text) && BatchStatus.EditValue == null)
                {
                    Loading(false, L["Package::OMSClient:SelectItemOne"]);
                    return;
                }
                BatchStatus? batchStatus = null;
                if (BatchStatus.EditValue != null)
                {
                    var batchModel = BatchStatus.EditValue as EnumModel;
                    batchStatus = (Fentavan.ProductionScheduling.ProductionSolutions.BatchStatus)batchModel.Enumitem;
                }
                // At most 200 batches are requested. FilterText is an empty string when only a
                // status was chosen.
                var query = await _productionBatchAppService.GetListAsync(
                    new GetProductionBatchsInput
                    {
                        FilterText = BatchNumber.Text,
                        BatchStatus = batchStatus,
                        MaxResultCount = 200
                    });
                //映射Model
                batchData = _objectMapper.Map<List<ProductionBatchDto>, List<BatchModel>>(query.Items.ToList());
                if (batchData?.Count <= 0)
                {
                    Loading(false, L["Package::DataScan:Batchnotfound"]);
                    return;
                }
                // Setting DialogResult on a modal form closes it, which lets the ShowDialog call
                // in GetBatchModelList return.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The error is shown here. The Loading(false) call that follows then finds the
                // wait form already closed and has no message to show.
                Loading(false, ex.Message);
            }
            Loading(false);
        }

        /// <summary>
        /// 获取下拉值
        /// </summary>
        /// <returns></returns>
        public List<BatchModel> GetBatchModelList()
        {
            // Blocks until the query succeeds or the user cancels or closes the form.
            this.ShowDialog();
            return batchData;
        }


        private void btnBatchCancel_Click(object sender, EventArgs e)
        {
            //重置
            BatchNumber.Text = string.Empty;
            BatchStatus.EditValue = null;
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Showing and closing both check IsSplashFormVisible, so repeated calls neither open a
        /// second wait form nor close one that is not shown. A message is shown only on the closing
        /// path.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null)
        {
            if (isShow)
            {
                // 显示窗体
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
            }
            else
            {
                // 关闭窗体
                if (splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.CloseWaitForm();
                }
                //提示信息
                if (!string.IsNullOrEmpty(msg))
                {
                    XtraMessageBox.Show(msg);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the splash manager uses WaitForm10 with a 500 ms closing delay.
        /// The Save button is wired to the query handler and btnBatchCancel to the cancel handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.splashScreenManager1 = new SplashScreenManager(this, typeof(WaitForm10), true, true);
            this.BatchStatus = new ComboBoxEdit();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.BatchNumber = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.LabelBatchNumberText = new LayoutControlItem();
            this.LabelBatchStatusText = new LayoutControlItem();
            this.Save = new SimpleButton();
            this.btnBatchCancel = new SimpleButton();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.BatchStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBatchNumberText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBatchStatusText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // BatchStatus
            // 
            this.BatchStatus.Location = new System.Drawing.Point(22, 70);
            this.BatchStatus.Name = "BatchStatus";
            this.BatchStatus.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BatchStatus.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.BatchStatus.Size = new System.Drawing.Size(279, 20);
            this.BatchStatus.StyleController = this.dataLayoutControl1;
            this.BatchStatus.TabIndex = 3;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.BatchNumber);
            this.dataLayoutControl1.Controls.Add(this.BatchStatus);
            this.dataLayoutControl1.Dock = DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2292, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(323, 107);
            this.dataLayoutControl1.TabIndex = 7;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // BatchNumber
            // 
            this.BatchNumber.Location = new System.Drawing.Point(22, 29);
            this.BatchNumber.Name = "BatchNumber";
            this.BatchNumber.Size = new System.Drawing.Size(279, 20);
            this.BatchNumber.StyleController = this.dataLayoutControl1;
            this.BatchNumber.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.LabelBatchNumberText,
                this.LabelBatchStatusText,
                this.emptySpaceItem1,
                this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(323, 107);
            this.Root.TextVisible = false;
            // 
            // LabelBatchNumberText
            // 
            this.LabelBatchNumberText.Control = this.BatchNumber;
            this.LabelBatchNumberText.Location = new System.Drawing.Point(10, 0);
            this.LabelBatchNumberText.Name = "LabelBatchNumberText";
            this.LabelBatchNumberText.Size = new System.Drawing.Size(283, 41);
            this.LabelBatchNumberText.TextLocation = Locations.Top;
            this.LabelBatchNumberText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // LabelBatchStatusText
            // 
            this.LabelBatchStatusText.Control = this.BatchStatus;
            this.LabelBatchStatusText.Location = new System.Drawing.Point(10, 41);
            this.LabelBatchStatusText.Name = "LabelBatchStatusText";
            this.LabelBatchStatusText.Size = new System.Drawing.Size(283, 46);
            this.LabelBatchStatusText.TextLocation = Locations.Top;
            this.LabelBatchStatusText.TextSize = new System.Drawing.Size(128, 14);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(154, 113);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 4;
            this.Save.Text = "Query";
            this.Save.Click += new EventHandler(this.btnBatchQuery_Click);
            // 
            // btnBatchCancel
            // 
            this.btnBatchCancel.Location = new System.Drawing.Point(235, 113);
            this.btnBatchCancel.Name = "btnBatchCancel";
            this.btnBatchCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBatchCancel.TabIndex = 5;
            this.btnBatchCancel.Text = "Cancel";
            this.btnBatchCancel.Click += new EventHandler(this.btnBatchCancel_Click);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 87);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(293, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 87);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // BatchSortscanQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 162);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.btnBatchCancel);
            this.Controls.Add(this.Save);
            this.Name = "BatchSortscanQuery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BatchSortscanQuery";
            ((System.ComponentModel.ISupportInitialize)(this.BatchStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBatchNumberText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBatchStatusText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
