/*
 * Shows a live grid of recent part feedback for the machine chosen in SawTrackingSettings,
 * refreshed on each timer tick. Load sets the settings button's visibility by permission and runs
 * Check, which requires a saved machine code and a report named 反馈预览 before it applies the stored
 * fonts and enables Start. Start and Stop drive the timer, and ButtonSync keeps the two buttons
 * opposite to its state. Each tick rebuilds the grid from the report's first table and tints light
 * blue the rows missing from the remembered table dtOld. An exception stops the timer and shows
 * its message.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Machine.PartTrackings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.WorkShop.SawTrackings
{
    public partial class SawTrackingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IPartTrackingsAppService _partTrackingsAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly SawTrackingSettings _sawTrackingSettings;

        public SawTrackingView(IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IPartTrackingsAppService partTrackingsAppService,
            IReportOutputLocalService reportOutputLocalService, SawTrackingSettings sawTrackingSettings)
        {
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _partTrackingsAppService = partTrackingsAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _sawTrackingSettings = sawTrackingSettings;
            InitializeComponent();
        }

        /// <summary>
        /// Reads the same file that SawTrackingSettings writes; the keys used here are MDCode,
        /// FeedbackHeaderFont and FeedbackRowFont.
        /// </summary>
        YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "SawTrackingSettings.yml"));

        private async void SawTrackingView_Load(object sender, EventArgs e)
        {
            // The button is hidden rather than disabled when the WorkShop.SawTrackings.Settings
            // policy is not granted.
            btnSettings.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.SawTrackings.Settings") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            Check();
        }

        /// <summary>
        /// Until both checks pass, LoadFont and ButtonSync are not reached, so Start keeps the
        /// disabled state set in the designer. A QuestionYesNo result is taken to mean the report
        /// is absent.
        /// </summary>
        private async void Check()
        {
            if (string.IsNullOrWhiteSpace(_yaml["MDCode"]))
            {
                XtraMessageBox.Show("机器未设置请先设置机器！");
                return;
            }
            var result = await _reportOutputLocalService.GetCustomizeDesignDataTableAsync("反馈预览", new List<NameValue>());
            if (result.ResultType == OperationResultType.QuestionYesNo)
            {
                XtraMessageBox.Show("请先添加名为“反馈预览”的报表");
                return;
            }
            LoadFont();
            ButtonSync();
        }
        private void ButtonSync()
        {
            if (timeFeedback.Enabled)
            {
                btnStart.Enabled = false;
                btnStop.Enabled = true;
            }
            else
            {
                btnStart.Enabled = true;
                btnStop.Enabled = false;
            }
        }
        private void LoadFont()
        {
            FontConverter fc = new FontConverter();
            // The header font, or a bold 18pt default, becomes both the grid font and the header
            // style; rows get their own font, which defaults to the same face without bold.
            gvFeedback.Font = fc.ConvertFromString(_yaml["FeedbackHeaderFont"] ?? "宋体, 18pt, style=Bold") as Font;
            gvFeedback.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle { Font = fc.ConvertFromString(_yaml["FeedbackHeaderFont"] ?? "宋体, 18pt, style=Bold") as Font };
            gvFeedback.RowsDefaultCellStyle = new DataGridViewCellStyle { Font = fc.ConvertFromString(_yaml["FeedbackRowFont"] ?? "宋体, 18pt") as Font };
        }

        private void btnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The same injected settings form is shown each time; only an OK result re-runs Check,
            // so a new machine or new fonts take effect.
            if (_sawTrackingSettings.ShowDialog() == DialogResult.OK)
            {
                Check();
            }
        }

        private void btnStart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            timeFeedback.Start();
            ButtonSync();
        }

        private void btnStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            timeFeedback.Stop();
            ButtonSync();
        }
        /// <summary>
        /// Earlier snapshot used to spot new rows. It is set while null or empty; once it holds
        /// rows this handler does not replace it, so each later tick compares against that same
        /// table.
        /// </summary>
        DataTable dtOld;
        private async void timeFeedback_Tick(object sender, EventArgs e)
        {
            try
            {
                var input = new GetPartTrackingsInput();
                input.SkipCount = 50;
                input.Sorting = "CreationTime desc";
                input.MachineCode = _yaml["MDCode"];

                var result = await _partTrackingsAppService.GetListAsync(input);
                if (result.Items.Count >= 0)
                {
                    // The grid shows the first table of this report, built with the machine code
                    // as a parameter, rather than the part-tracking list fetched above.
                    var dt = await _reportOutputLocalService.GetCustomizeDesignDataTableAsync("反馈预览", new List<NameValue> { new NameValue("MDCode", _yaml["MDCode"]) });
                    if (dt.ResultType == OperationResultType.Success)
                    {
                        DataTable dtNew = (dt.Data as DataSet).Tables[0];
                        gvFeedback.AutoGenerateColumns = false;
                        gvFeedback.DataSource = dtNew;
                        if (dtOld != null)
                        {
                            if (dtOld.Rows.Count > 0)
                            {
                                for (int i = 0; i < gvFeedback.Rows.Count; i++)
                                {
                                    string upi = gvFeedback.Rows[i].Cells["upi"].Value.ToString();
                                    string time = gvFeedback.Rows[i].Cells["CreationTime"].Value.ToString();
                                    // A row counts as new when no dtOld row has the same upi and
                                    // time; single quotes are doubled so that a value like a'b
                                    // stays a valid DataTable.Select literal.
                                    var dtDrs = dtOld.Select(string.Format("upi='{0}' and CreationTime='{1}'", upi.Replace("'", "''"), time.Replace("'", "''")));
                                    if (dtDrs.Length == 0)
                                    {
                                        gvFeedback.Rows[i].DefaultCellStyle.BackColor = Color.LightBlue;
                                    }
                                }
                            }
                            else
                            {
                                dtOld = dtNew;
                            }
                        }
                        else
                        {
                            dtOld = dtNew;
                        }
                    }
                }
                else
                {
                    timeFeedback.Stop();
                    ButtonSync();
                    XtraMessageBox.Show("未找到反馈数据！");
                }
            }
            catch (Exception ex)
            {
                // Stopping the timer first keeps one failure from raising a message box again
                // every second.
                timeFeedback.Stop();
                ButtonSync();
                XtraMessageBox.Show(ex.Message);
            }
        }
        private void gvFeedback_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            foreach (DataGridViewRow r in gvFeedback.Rows)
            {
                // Renumbers the first column 1, 2, 3 and so on from each row's index, so the
                // numbering follows the current binding; each painted row rewrites the numbers of
                // all rows.
                r.Cells[0].Value = (r.Index + 1);
            }
        }
    }
}
