/*
 * Handles the workpiece fill view's toolbar buttons. Importing a CSV copies the chosen file into a
 * local WorkPieceFillCsv folder, records that copy in config and loads it. Importing a saw file
 * loads it only after the config and yaml check passes. Saving needs a parsed saw file and loaded
 * CSV workpieces. It writes the saw output, takes the written quantities off the CSV counts, backs
 * up and rewrites the CSV, reloads it, and then parses the saw file again. The import handlers set
 * sawFileName, sawFileFullName and csvFileName, and the save path reads them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Makes a shallow copy of an ExpandoObject by copying each key/value pair into a new one,
        /// so any reference values are shared with the source. The item must cast to
        /// IDictionary&lt;string, object&gt;.
        /// </summary>
        private dynamic Clone(dynamic item)
        {
            dynamic clone = new System.Dynamic.ExpandoObject();
            foreach (var property in ((IDictionary<String, Object>)item))
            {
                ((IDictionary<String, Object>)clone)[property.Key] = property.Value;
            }
            return clone;
        }

        /// <summary>
        /// Shallow-copies each ExpandoObject in the same way and keeps the list order; an empty
        /// list gives a new empty list.
        /// </summary>
        private List<dynamic> CloneList(List<dynamic> list)
        {
            List<dynamic> newList = new List<dynamic>();
            foreach(dynamic item in list)
            {
                dynamic clone = new System.Dynamic.ExpandoObject();
                IDictionary<string, object> dictionary = item;
                foreach (var property in dictionary)
                {
                    ((IDictionary<String, Object>)clone)[property.Key] = property.Value;
                }
                newList.Add(clone);
            }
            return newList;
        }

        /// <summary>
        /// 更新生成csv文件
        /// </summary>
        public async Task UpdateNumWriteCsv()
        {
            // The result supplies cntIndex, the CsvDatatable column whose count is reduced below.
            dynamic upxdatas = GetUpxData(this.UpxFilePath);
            foreach (DataRow item in CsvDatatable.Rows)
            {
                // UpiCsvPosition is 1-based in the yaml, so a value of 3 reads column index 2.
                object UPI = item[Convert.ToInt32(_yaml["UpiCsvPosition"])-1];
                // Only the first written row with a matching UPI is used. Equals compares the
                // boxed values, so a string and a number never match.
                dynamic ct = SawWorkpieceWriteViewModels.Where((dynamic x) => x.UPI.Equals(UPI)).FirstOrDefault();
                if (ct != null)
                {
                    // Subtracts the quantity and stores the result back as text: a count of "10"
                    // with WorkQty 4 becomes "6".
                    item[upxdatas.cntIndex] = (Convert.ToSingle(item[upxdatas.cntIndex]) - Convert.ToSingle(ct.WorkQty)).ToString();
                }
            }

            // Takes the name between the last backslash and the last dot, so "C:\\a\\part.csv"
            // gives "part". With no backslash, LastIndexOf returns -1 and the start is 0.
            string IoFileName = this.csvFileName.Substring(this.csvFileName.LastIndexOf("\\") + 1, this.csvFileName.LastIndexOf(".") - this.csvFileName.LastIndexOf("\\") - 1);
            var ExtName = Path.GetExtension(this.csvFileName);
            List<string> columns = new List<string>();
            DataRow row = CsvDatatable.NewRow();
            // The column names go in as the first row, so the exported file starts with a header
            // line.
            CsvDatatable.Rows.InsertAt(row, 0);
            for (int i = 0; i < CsvDatatable.Columns.Count; i++)
            {
                row[CsvDatatable.Columns[i].ColumnName] = CsvDatatable.Columns[i].ColumnName;
            }
            var defaultPath = "WorkPieceFillCsv/Backup";
            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }
            // The backup name is base name, underscore, then day, hour, minute and second, e.g.
            // part_05143022.csv. A second save in the same second overwrites it.
            var backupFile = Path.Combine(defaultPath, IoFileName + "_" + DateTime.Now.ToString("ddHHmmss") + ExtName);
            // The current file is copied before the export below replaces it.
            File.Copy(this.CsvFilePath, backupFile, true);
            Services.Export.Dt2Csv(CsvDatatable, this.CsvFilePath, ",", columns, Encoding.Default);

            // Reloading the file makes the view show the reduced counts.
            await ImportCsv(this.CsvFilePath);
        }

        private async void btnImportCsv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Multiselect = false;
            sfd.Title = "选择saw文件";
            sfd.Filter = "所有(*.csv*)|*.csv*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Multiselect is off, so this loop runs once.
                for (int i = 0; i < sfd.FileNames.Length; i++)
                {
                    this.csvFileFullName = sfd.FileNames[i];
                    var filename = sfd.SafeFileNames[i];
                    csvFileName = sfd.FileNames[i];
                    // The text before the file name is the folder; csvFileName then keeps only the
                    // name.
                    InitialDirectory = csvFileName.Substring(0, csvFileName.IndexOf(filename));
                    csvFileName = csvFileName.Substring(csvFileName.IndexOf(filename));

                    var defaultPath = "WorkPieceFillCsv";
                    if (!Directory.Exists(defaultPath))
                    {
                        Directory.CreateDirectory(defaultPath);
                    }
                    string baseFile = Path.Combine(defaultPath, csvFileName);
                    // The working copy replaces any earlier import with the same name in the local
                    // folder.
                    File.Copy(this.csvFileFullName, baseFile, true);

                    // The copy's path is stored under this config key.
                    AddConfig("OffcutWorkpieceCsvFilePath", baseFile);
                    var handle = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        await ImportCsv(baseFile);
                    }
                    catch (Exception ex)
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                        XtraMessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        SplashScreenManager.CloseOverlayForm(handle);
                    }
                }
                xtraTabControl1.SelectedTabPage = this.tab_csvData;
            }
        }

        private async void btnImportSaw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Stops with a message when the config or yaml check fails.
            if (!GetConfigAndVilidateYaml())
            {
                XtraMessageBox.Show("请先设置导入设置的基本信息或Upx文件不存在！");
                return;
            }

            OpenFileDialog sfd = new OpenFileDialog();
            sfd.Multiselect = false;
            sfd.Title = "选择saw文件";
            sfd.Filter = "所有(*.saw*)|*.saw*";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < sfd.FileNames.Length; i++)
                {
                    sawFileFullName = sfd.FileNames[i];
                    var filename = sfd.SafeFileNames[i];
                    sawFileName = sfd.FileNames[i];
                    InitialDirectory = sawFileName.Substring(0, sawFileName.IndexOf(filename));
                    sawFileName = sawFileName.Substring(sawFileName.IndexOf(filename));

                    try
                    {
                        // The full path is loaded, while sawFileName keeps only the name to use
                        // when saving.
                        await ImportSaw(sawFileFullName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
                xtraTabControl1.SelectedTabPage = this.tab_sawData;
            }
        }

        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving does nothing until a saw file has been parsed and at least one CSV workpiece
            // is loaded.
            if (sawlines == null || CsvWorkpieceViewModels == null || CsvWorkpieceViewModels.Count == 0)
            {
                return;
            }
            // With no FillSawSavePath the user picks the target; otherwise the file goes into that
            // folder under the imported saw file name.
            var savepath = _yaml["FillSawSavePath"];
            if (string.IsNullOrEmpty(savepath))
            {
                SaveFileDialog sfdlg = new SaveFileDialog();
                sfdlg.Title = "选择文件";
                sfdlg.Filter = "所有(*.saw*)|*.saw*";
                sfdlg.DefaultExt = ".saw";
                sfdlg.FileName = sawFileName;
                DialogResult result = sfdlg.ShowDialog();
                if (DialogResult.OK == result)
                {
                    savepath = sfdlg.FileName;
                }
                else
                {
                    return;
                }
            }
            else
            {
                savepath = Path.Combine(savepath, this.sawFileName);
            }
            var handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The saw output is written before the CSV counts change, so if this throws the
                // CSV is left as it was.
                await SaveFile2(this.sawFileFullName, savepath, this.sawFileName);
                await UpdateNumWriteCsv();
                SplashScreenManager.CloseOverlayForm(handle);
                // Both the success and the failure path reload the grids from the current view
                // models.
                Reload(CsvWorkpieceViewModels, SawWorkpieceWriteViewModels);
                XtraMessageBox.Show("保存成功！");
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseOverlayForm(handle);
                Reload(CsvWorkpieceViewModels, SawWorkpieceWriteViewModels);
                XtraMessageBox.Show(ex.Message);
            }
            // Runs after success or failure and re-reads the original saw file so the saw data
            // matches the file on disk.
            ReadAllLines(sawFileFullName, out this.sawlines,encoding);
            AnalysisSaw(this.sawlines);
            
            xtraTabControl1.SelectedTabPage = this.tab_sawData;
        }
    }
}
