/*
 * Form that lists the report layouts stored for one bill, lets the user add, preview, edit and
 * delete them, and prints chosen layouts to configured printers. Init must run after construction.
 * It sets the bill, the header and body tables and a timestamped temporary .repx path, and it
 * loads the list unless one is passed in. Layouts are kept as Base64 text on T_TagReport rows.
 * Preview and edit decode them into the shared temporary file, while printing decodes them into
 * memory. Every report binds to the same cached DataSet, with the body table as its DataMember.
 * The temporary file is deleted when the form closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ELTATO.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Fentavan.Optimization.ElneLio;
using Volo.Abp.DependencyInjection;

namespace ReportDesign.Report
{
    public partial class VirtualStorageReportManager : Form, ITransientDependency
    {
        /// <summary>
        /// Temporary layout file in the application startup folder, named with a 14-digit
        /// yyyyMMddHHmmss timestamp. It is null until Init runs, and add, preview and edit each
        /// overwrite it.
        /// </summary>
        string _path;
        private readonly IElneLioAppService _elneLioAppService;
        System.Data.DataTable _masterTable;
        System.Data.DataTable _detailTable;
        System.Data.DataSet _dataSet;
        /// <summary>
        /// Static, so every instance reads the same VirtualStorageReportPrint.yml under the
        /// Contents folder; Print reads template ids and printer names from it.
        /// </summary>
        static YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "VirtualStorageReportPrint.yml"));

        public string MyProperty { get; set; }

        /// <summary>
        /// Reads and writes through the binding source. The getter returns null until a
        /// List&lt;T_TagReport&gt; is assigned, because the designer sets the data source to a
        /// type, not a list.
        /// </summary>
        private List<T_TagReport> CurrentReport
        {
            get
            {
                return this.TagReportBindingSource.DataSource as List<T_TagReport>;
            }
            set
            {
                this.TagReportBindingSource.DataSource = value;
            }
        }

        /// <summary>
        /// 获取指定客户的全部报表
        /// </summary>
        private void loadReportlist()
        {
            // Result blocks the UI thread until the service returns. A failure surfaces as an
            // AggregateException, and the handlers' message boxes also show its inner message.
            CurrentReport = _elneLioAppService.GetReports(_Bill).Result;
        }
        string _Bill = string.Empty;

        /// <summary>
        /// Registered as transient through ABP, so each resolve gives a new form, and the caller
        /// still has to call Init before the buttons are used.
        /// </summary>
        public VirtualStorageReportManager(IElneLioAppService elneLioAppService)
        {
            InitializeComponent();
            _elneLioAppService = elneLioAppService;
        }
        /// <summary>
        /// Passing a list skips the service call, while null, the default, loads the bill's
        /// reports. The tables are stored by reference and renamed later by getDataSet.
        /// </summary>
        public void Init(string cbill, System.Data.DataTable masterTable, System.Data.DataTable detailTable, List<T_TagReport> CurrentReport = null)
        {
            _Bill = cbill;
            this._masterTable = masterTable;
            this._detailTable = detailTable;
            //规定报表的临时文件保存位置
            _path = Application.StartupPath + @"\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".repx";
            if (CurrentReport == null)
            {
                loadReportlist();
            }
            else
            {
                this.CurrentReport = CurrentReport;
            }

        }
        /// <summary>
        /// 获取报表需要的数据集
        /// </summary>
        /// <returns></returns>
        private DataSet getDataSet()
        {
            // The DataSet is built once and cached, because a DataTable can belong to only one
            // DataSet and adding the same tables again would throw.
            if (_dataSet == null)
            {
                _dataSet = new DataSet();
                _dataSet.Tables.Add(_masterTable);
                _dataSet.Tables.Add(_detailTable);
            }
            // Names are reapplied on every call; reports bind to the body table through the name
            // 表体 set here.
            _masterTable.TableName = "表头";
            _detailTable.TableName = "表体";

            _dataSet.DataSetName = "数据源";
            return _dataSet;
        }

        /// <summary>
        /// After the name dialog returns OK, opens the designer on a blank XtraReport1 bound to the
        /// data set, then reloads the list so a report saved in the designer appears.
        /// </summary>
        private void btn_addReport_Click(object sender, EventArgs e)
        {
            try
            {
                InputReportName inputReportName = new InputReportName(this._Bill, "", false, this._elneLioAppService);
                inputReportName.Owner = this;
                DialogResult dr = inputReportName.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    // Empties the shared temporary file, so the designer gets a path holding no
                    // layout left over from an earlier preview or edit.
                    File.WriteAllText(_path, "");

                    T_TagReport CurrentReportItem = inputReportName.CurrentReportItem;
                    XtraReport1 report = new XtraReport1();
                    report.DataSource = getDataSet();
                    report.DataMember = "表体";
                    Report_Designer_Form designer = new Report_Designer_Form(CurrentReportItem, _path, report, _elneLioAppService);
                    designer.ShowDialog();
                    loadReportlist();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message);
            }

        }
        /// <summary>
        /// Maps the first selected grid row to its index in the data list, which can differ from
        /// the row handle when the grid is sorted or filtered; returns null when nothing is
        /// selected.
        /// </summary>
        private T_TagReport getCurrentRowData()
        {

            int[] rows = this.dg_Quoted_Report_Master_view.GetSelectedRows();
            if (rows.Length > 0)
            {

                int index = this.dg_Quoted_Report_Master_view.GetDataSourceRowIndex(rows[0]);
                return CurrentReport[index];
            }
            return null;
        }
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                T_TagReport currentRowData = this.getCurrentRowData();
                if (currentRowData != null)
                {
                    // An empty layout is raised as an error, and the catch below shows it to the
                    // user.
                    if (string.IsNullOrWhiteSpace(currentRowData.c_ReportLayout))
                    {
                        throw new Exception("当前报表的格式不存在");
                    }
                    var reportXml = AppContext.Base64StrToString(currentRowData.c_ReportLayout);
                    //从数据库加载报表布局文件到一个临时文件
                    File.WriteAllText(_path, reportXml);
                    XtraReport report = new XtraReport();
                    // The data source is set after loading, so it replaces any source stored in
                    // the layout.
                    report.LoadLayout(_path);
                    report.DataSource = getDataSet();
                    report.DataMember = "表体";
                    report.ShowPreviewDialog();
                    // Runs only after the modal preview dialog is closed.
                    report.Dispose();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message);
            }
        }

        private void btn_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                T_TagReport CurrentReportItem = this.getCurrentRowData();
                XtraReport1 report = new XtraReport1();
                // With no selected row, the else branch raises the prompt to pick a report, which
                // the catch shows.
                if (CurrentReportItem != null)
                {
                    //检查报表布局文件是否存在，如果不存在则表明是一个新的报表
                    if (string.IsNullOrWhiteSpace(CurrentReportItem.c_ReportLayout))
                    {
                        report = new XtraReport1();
                    }
                    else
                    {
                        var reportXml = AppContext.Base64StrToString(CurrentReportItem.c_ReportLayout);
                        //从数据库加载报表布局文件到一个临时文件
                        File.WriteAllText(_path, reportXml);
                        report.LoadLayout(_path);
                    }

                    report.DataSource = getDataSet();
                    report.DataMember = "表体";

                    //将当前报表传递到报表设计器内，以便于在报表设计器内进行保存
                    Report_Designer_Form designer = new Report_Designer_Form(CurrentReportItem, _path, report, _elneLioAppService);
                    designer.ShowDialog();
                    // Reloads after the designer closes so saved layout changes show in the list.
                    loadReportlist();
                }
                else
                {
                    throw new Exception("请在左边的列表中选择需要编辑的报表。");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message);
            }
        }

        /// <summary>
        /// async void event handler, so failures from the awaited removal can only be handled by
        /// the catch here.
        /// </summary>
        private async void btn_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                T_TagReport item = this.getCurrentRowData();
                // The short-circuit means nothing is asked or removed when no row is selected; the
                // Id is sent to the service as text.
                if (item != null && XtraMessageBox.Show("您确定要删除当前选择的报表【" + item.c_ReportName + "】吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int id = item.Id;
                    await _elneLioAppService.RemoveReport(id.ToString());
                    XtraMessageBox.Show("报表【" + item.c_ReportName + "】删除完成！");
                    loadReportlist();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message);
            }
        }

        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReportManager_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the temporary layout file on close. Any failure, including a null path when Init
        /// never ran, is ignored so the form still closes.
        /// </summary>
        private void ReportManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                File.Delete(_path);
            }
            catch (Exception)
            {

            }
        }

        private void btn_printSetting_Click(object sender, EventArgs e)
        {
            // Passes the same list instance, so the settings dialog works on the currently loaded
            // reports.
            ReportPrintSetting reportSetting = new ReportPrintSetting(this.CurrentReport);
            reportSetting.ShowDialog();
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Runs up to two print jobs: the tag template to the label printer, then the detailed
        /// template to the list printer. Each runs only when both its template id and its printer
        /// name are set in the YAML file. The dictionary is cleared between jobs so the second does
        /// not reprint the first. Example: TagTemplate 12 and LabelPrinter set, DetailedTemplate
        /// empty, prints only report 12. Any exception stops the remaining work and is shown in a
        /// message box.
        /// </summary>
        public void Print()
        {
            Dictionary<string, string> printTask = new Dictionary<string, string>(); //  t_tagReport_id--->打印机名称

            try
            {
                string LabelPrinter = _yaml["LabelPrinter"];
                string ListPrinter = _yaml["ListPrinter"];

                string TagTemplate = _yaml["TagTemplate"];
                string DetailedTemplate = _yaml["DetailedTemplate"];
                if (!string.IsNullOrEmpty(TagTemplate) && !string.IsNullOrEmpty(LabelPrinter))
                {
                    if (printTask.ContainsKey(TagTemplate))
                    {
                        printTask[TagTemplate] = LabelPrinter;
                    }
                    else
                    {
                        printTask.Add(TagTemplate, LabelPrinter);
                    }

                    PrintTask(printTask);
                    printTask.Clear();
                }
                if (!string.IsNullOrEmpty(DetailedTemplate) && !string.IsNullOrEmpty(ListPrinter))
                {
                    if (printTask.ContainsKey(DetailedTemplate))
                    {
                        printTask[DetailedTemplate] = ListPrinter;
                    }
                    else
                    {
                        printTask.Add(DetailedTemplate, ListPrinter);
                    }

                    PrintTask(printTask);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 执行打印任务
        /// </summary>
        /// <param name="printTask"></param>
        private void PrintTask(Dictionary<string, string> printTask)
        {


            // Each key is a report Id as text and each value a printer name. A key with no
            // matching report in the loaded list is skipped without notice, while a match with an
            // empty layout throws and ends the loop.
            foreach (var task in printTask)
            {
                // Convert.ToInt32 runs once per report compared, so a non-numeric key throws
                // FormatException whenever the list has at least one row.
                var selectReportList = this.CurrentReport.Where(x => x.Id == Convert.ToInt32(task.Key)).ToList();
                if (selectReportList.Count > 0)
                {
                    T_TagReport currentRowData = selectReportList[0];
                    if (string.IsNullOrWhiteSpace(currentRowData.c_ReportLayout))
                    {
                        throw new Exception("当前报表的格式不存在");
                    }
                    var reportXml = AppContext.Base64StrToString(currentRowData.c_ReportLayout);
                    // The layout is decoded into memory as UTF-8 rather than written to the
                    // temporary file, so printing leaves _path untouched.
                    MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(reportXml));
                    XtraReport report = new XtraReport();
                    report.LoadLayout(ms);
                    report.DataSource = getDataSet();
                    report.DataMember = "表体";
                    // Sends the report straight to the named printer without a preview.
                    report.Print(task.Value);
                    report.Dispose();
                }
            }
        }
    }
}
