/*
 * Re-queues the files of chosen parts from a logged transfer. The caller sets
 * fileTransferLogViewModel, then shows the dialog. On Save, the entered UPIs are normalised by
 * JoinUpis and the current user is fetched. One queue entry is then created through the queue
 * service, copying the log entry's batch, type, paths and factory. The dialog closes with OK only
 * after that create call returns.
 */
using DevExpress.XtraEditors;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.FileTransferQueues;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// Puts the files of some parts of a logged transfer back in the transfer queue: the parts'
    /// UPIs are entered, and the queue entry takes the log entry's batch, type, paths and workshop.
    /// </summary>
    public class AddPartFileTransferQueueDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IFileTransferQueuesAppService _fileTransferQueuesAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private LabelControl labUpis;
        private MemoEdit txtUpis;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        /// <summary>
        /// The log entry whose parts are queued again; set before ShowDialog.
        /// </summary>
        public FileTransferLogViewModel fileTransferLogViewModel { get; set; }

        public AddPartFileTransferQueueDialog(ILocalizationConfiguration l, IFileTransferQueuesAppService fileTransferQueuesAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            L = l;
            _fileTransferQueuesAppService = fileTransferQueuesAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::Permission:AddPartFileTransferQueue"]);
            labUpis.Text = L["ProductionScheduling::FileTransferQueue:UPIs"];
            btnOk.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Cancel"];
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Clears any text left from an earlier showing of the same instance, so stale UPIs are
            // not queued again.
            txtUpis.Text = string.Empty;
        }

        /// <summary>
        /// The UPIs entered, one a line or comma-separated, joined by commas; empty when none.
        /// </summary>
        public static string JoinUpis(string text)
        {
            // Spaces are not separators, so "a b" stays one entry. For example "a, b\r\nb;;c"
            // splits to "a", " b", "b", "c", trims to a, b, b, c and ends as "a,b,c". Null gives
            // "".
            return string.Join(",", (text ?? string.Empty)
                .Split(new[] { ',', '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim()).Where(x => x.Length > 0).Distinct());
        }

        private async void btnOk_Click(object sender, EventArgs e)
        {
            var upis = JoinUpis(txtUpis.Text);
            // With no log entry or no UPIs, the UPIs label text serves as the prompt and the
            // dialog stays open.
            if (fileTransferLogViewModel == null || upis.Length == 0)
            {
                XtraMessageBox.Show((string)L["ProductionScheduling::FileTransferQueue:UPIs"]);
                return;
            }
            try
            {
                // The user may be null, in which case ReleaseHandler is sent as null.
                var user = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                await _fileTransferQueuesAppService.CreateAsync(new FileTransferQueueCreateDto
                {
                    PlanNo = fileTransferLogViewModel.PlanNo,
                    ReleaseDate = DateTime.Now,
                    ReleaseHandler = user?.UserName,
                    FileTransferQueueType = fileTransferLogViewModel.FileTransferLogType,
                    SourcePath = fileTransferLogViewModel.SourcePath,
                    TargetPath = fileTransferLogViewModel.TargetPath,
                    FactoryId = fileTransferLogViewModel.FactoryId,
                    UPIs = upis
                });
                // Setting DialogResult closes the modal dialog, and this runs only once
                // CreateAsync has completed.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // An exception from the user lookup or the create call shows its message and
                // leaves DialogResult unset, so the user can correct the entry and retry.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// btnCancel has DialogResult Cancel and is the CancelButton, so both the button and Esc
        /// close the dialog without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.labUpis = new LabelControl();
            this.txtUpis = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.labUpis.Location = new System.Drawing.Point(12, 12);
            this.labUpis.Name = "labUpis";
            this.labUpis.Size = new System.Drawing.Size(360, 14);
            this.txtUpis.Location = new System.Drawing.Point(12, 32);
            this.txtUpis.Name = "txtUpis";
            this.txtUpis.Size = new System.Drawing.Size(360, 160);
            this.btnOk.Location = new System.Drawing.Point(216, 202);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(297, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 237);
            this.Controls.Add(this.labUpis);
            this.Controls.Add(this.txtUpis);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "AddPartFileTransferQueueDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
