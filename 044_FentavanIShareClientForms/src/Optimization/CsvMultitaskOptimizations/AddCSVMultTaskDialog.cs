/*
 * Lets the user check optimisation and saw parameter codes, pick one or more CSV files, and
 * register each file as a multitask optimisation task with one job per parameter pair. The
 * constructor stores the application services and calls Bind, which sets the captions and fills
 * the two checked lists from those services. On Import, SimpleButtonImport_Click loads the off-cut
 * optimisation settings and their import column map. For each picked file it copies the file,
 * reads its rows, replaces any task with the same plan number, creates the task and batch-creates
 * its jobs. The manual-import check box only switches which of the two input fields is enabled.
 */
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Fentavan.Optimization.CsvMultiTaskOptimizationJobss;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using static Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations
{
    public partial class AddCSVMultTaskDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Folder that receives a copy of every imported CSV; it is created on demand during
        /// import.
        /// </summary>
        public static string _csvMultTaskSourcePath = @"C:\CSVMultTaskSource";
        /// <summary>
        /// Folder that the per-job CSV files are written into, each named after the source file
        /// plus a job number.
        /// </summary>
        public static string _csvMultTaskPath = @"C:\CSVMultTask";
        private readonly ILocalizationConfiguration L;
        public List<string> _materials = new List<string>();
        /// <summary>
        /// Parameter lists cached by Bind from the service results; they stay empty when a service
        /// returns no items.
        /// </summary>
        List<PartOptParamDto> partOptParamDtos = new List<PartOptParamDto>();
        List<PartSawParamDto> partSawParamDtos = new List<PartSawParamDto>();
        private readonly IPartOptParamsAppService _partOptParamsAppService;
        private readonly IPartSawParamsAppService _partSawParamsAppService;
        private readonly ICsvMultitaskOptimizationsAppService _csvMultitaskOptimizationsAppService;
        private readonly ICsvMultiTaskOptimizationJobssAppService _csvMultiTaskOptimizationJobssAppService;
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IImportFileSettingDetailAppService _importFileSettingDetailAppService;
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// The services are stored before InitializeComponent and Bind run, because Bind uses the
        /// localizer and two of the services straight away.
        /// </summary>
        public AddCSVMultTaskDialog(ILocalizationConfiguration l
            , IPartOptParamsAppService partOptParamsAppService
            , IPartSawParamsAppService partSawParamsAppService
            , ICsvMultitaskOptimizationsAppService csvMultitaskOptimizationsAppService
            , ICsvMultiTaskOptimizationJobssAppService csvMultiTaskOptimizationJobssAppService
            , IOptimizationSettingsAppService optimizationSettingsAppService
            , IImportFileSettingDetailAppService importFileSettingDetailAppService
            , IJsonSerializer jsonSerializer)
        {
            L = l;
            _partOptParamsAppService = partOptParamsAppService;
            _partSawParamsAppService = partSawParamsAppService;
            _csvMultitaskOptimizationsAppService = csvMultitaskOptimizationsAppService;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _importFileSettingDetailAppService = importFileSettingDetailAppService;
            _jsonSerializer = jsonSerializer;
            _csvMultiTaskOptimizationJobssAppService = csvMultiTaskOptimizationJobssAppService;
            InitializeComponent();
            // Bind is async void and is not awaited, so the constructor returns before the two
            // checked lists are filled.
            Bind();
        }

        /// <summary>
        /// Sets every caption from the localizer, then fills both checked combo lists with the
        /// codes returned by the services. Because this method is not awaited, the user can open
        /// the lists before they are filled.
        /// </summary>
        private async void Bind()
        {
            this.SetFormControlsStyle(L["Optimization::Permission:CsvMultitaskOptimizations"]);
            // Starts in manual-import mode; together with the next lines this leaves the file name
            // field usable and the URL field disabled.
            IsManualImportCheckEdit.EditValue = true;
            ItemForIsManualImport.Text = L["Optimization::CsvMultitaskOptimizations:IsManualImport"];
            ItemForUrl.Text = L["Optimization::CsvMultitaskOptimizations:Url"];
            ItemForPartOptParamCode.Text = L["Optimization::CsvMultiTaskOptimizationJobs:OptParams"];
            ItemForPartSawParamCode.Text = L["Optimization::CsvMultiTaskOptimizationJobs:SawParams"];
            ItemForFileName.Text = L["Optimization::CsvMultitaskOptimizations:FileName"];
            ItemForUrl.Enabled = false;
            Save.Text = L["Optimization::CsvMultitaskOptimizations:Import"];
            SimpleCloseButton.Text = L["AbpUi::Close"];


            var partOptParams = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput());
            // When the service returns no codes, the list is not cleared and keeps whatever items
            // it already had, which are none after designer initialisation.
            if (partOptParams.Items.Count() > 0)
            {
                var values = partOptParams.Items.Select(t => t.PartOptParamCode);
                partOptParamDtos = partOptParams.Items.ToList();
                // The list is cleared before adding so each code appears once, even if the items
                // were filled before.
                PartOptParamCodeLookUpEdit.Properties.Items.Clear();
                foreach (var item in values)
                {
                    PartOptParamCodeLookUpEdit.Properties.Items.Add(item);
                }
            }

            // The saw parameter codes follow the same steps as the optimisation codes above, into
            // their own list.
            var partSawparams = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput());
            if (partSawparams.Items.Count() > 0)
            {
                partSawParamDtos = partSawparams.Items.ToList();
                var values = partSawparams.Items.Select(t => t.PartSawParamCode);
                PartSawParamCodeLookUpEdit.Properties.Items.Clear();
                foreach (var item in values)
                {
                    PartSawParamCodeLookUpEdit.Properties.Items.Add(item);
                }
            }


        }

        private void SimpleCloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maps an import-setting detail to the table column at its zero-based ColumnIndex. For a
        /// table with 4 columns, index 3 returns the last column, while 4 or -1 returns null. A
        /// missing detail also returns null, so callers need only one null check.
        /// </summary>
        private static DataColumn GetColumnOrNull(DataTable table, ImportFileSettingDetailDto detail)
        {
            if (detail == null || detail.ColumnIndex < 0 || detail.ColumnIndex >= table.Columns.Count)
            {
                return null;
            }
            return table.Columns[detail.ColumnIndex];
        }

        private async void SimpleButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer sets EditValue to an empty string, so an empty value here means no
                // code was checked.
                var optparamsvalue = PartOptParamCodeLookUpEdit.EditValue.ToString();
                if (string.IsNullOrEmpty(optparamsvalue))
                {
                    XtraMessageBox.Show(L["Optimization::OptParamsSelectHint"],
                               L["iShare::Actions"]);
                    return;
                }
                var sawparamsvalue = PartSawParamCodeLookUpEdit.EditValue.ToString();
                if (string.IsNullOrEmpty(sawparamsvalue))
                {
                    XtraMessageBox.Show(L["Optimization::SawParamsSelectHint"],
                               L["iShare::Actions"]);
                    return;
                }
                // Each checked code becomes one entry, and every optimisation code is later paired
                // with every saw code.
                string[] optParams = optparamsvalue.Split(',');
                string[] sawParams = sawparamsvalue.Split(',');
                // If no off-cut settings come back, the method returns without a message and the
                // dialog stays open.
                OffCutOptimizationSettingDto resultOffCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                if (resultOffCutOptimizationSettingDto == null)
                {
                    return;

                }
                // ImportFileCode must hold a Guid string; Guid.Parse throws otherwise, and the
                // catch below rethrows that exception. At most 999 details are requested.
                var allImportFileSettingDetails = await _importFileSettingDetailAppService.GetListAsync(
                        new GetImportFileSettingDetailsInput
                        {
                            ImportFileSettingId = Guid.Parse(resultOffCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode),
                            MaxResultCount = 999
                        }
                    );
                List<ImportFileSettingDetailDto> importFileSettingDetails = allImportFileSettingDetails.Items.Select(t => t.ImportFileSettingDetail).ToList();
                if (importFileSettingDetails.Count == 0)
                {
                    XtraMessageBox.Show(L["Optimization::OffCutOptimizationSettings:NoOffCutOptimizationSetting"],
                         L["iShare::Actions"]);
                    return;
                }
                // These four details are looked up by exact ColumnName; any name that is absent
                // gives null, and GetColumnOrNull turns that into a null column.
                var materialData = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "material");
                var lengthData = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "length");
                var widthData = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "width");
                var quantityData = importFileSettingDetails.FirstOrDefault(t => t.ColumnName == "quantity");
                // The dialog is disposed when this block ends. If it is cancelled, nothing is
                // imported and the form closes.
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = resultOffCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.CSVTaskOptimizeFilePath;
                    openFileDialog.Filter = "txt files (*.csv)|*.csv";
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;
                    openFileDialog.Multiselect = true;
                    string[] array = new string[2];
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The copy folder must exist before File.Copy, which does not create
                        // folders.
                        if (!Directory.Exists(_csvMultTaskSourcePath))
                        {
                            Directory.CreateDirectory(_csvMultTaskSourcePath);
                        }

                        foreach (var selectedFile in openFileDialog.FileNames)
                        {
                            var safeFileName = Path.GetFileName(selectedFile);
                            // The file name without its extension becomes the plan number, so
                            // picking "A.csv" and "A.txt" would give the same PlanNo.
                            string fileName = Path.GetFileNameWithoutExtension(safeFileName);
                            // The parsed rows are serialised to JSON and stored as the task's
                            // FileData; this is a separate read from the DataTable used for the
                            // counts below.
                            var productionBatchdetails = CSVFileHelper.OpenBackCsvQueue(
                                selectedFile, resultOffCutOptimizationSettingDto, importFileSettingDetails);
                            string serializeApi = _jsonSerializer.Serialize(productionBatchdetails, true, false);
                            string pathString = System.IO.Path.Combine($"{_csvMultTaskSourcePath}", safeFileName);
                            // Overwrites any earlier copy with the same name. Setting the
                            // attributes to Normal clears a read-only flag the copy may keep from
                            // the source.
                            System.IO.File.Copy(selectedFile, pathString, true);
                            System.IO.File.SetAttributes(pathString, System.IO.FileAttributes.Normal);
                            // Names are appended with a trailing comma, so two files give
                            // "a.csv,b.csv,".
                            FileNameHyperLinkEdit.Text += safeFileName + ",";
                            List<int> numbers = new List<int>();
                            List<decimal> lengths = new List<decimal>();
                            List<decimal> widths = new List<decimal>();
                            List<string> partMaterials = new List<string>();
                            DataTable csvDataTable = CSVFileHelper.OpenManualOptimizeCsv(selectedFile, resultOffCutOptimizationSettingDto);
                            // The column indexes come from the import settings found by ColumnName
                            // "material", "length", "width" and "quantity". If one of those names
                            // is missing or its index is outside the file's columns, the column is
                            // null and the check below shows its message.
                            var materialColumn = GetColumnOrNull(csvDataTable, materialData);
                            // Returning here stops all later files, but tasks already created for
                            // earlier files in this loop remain. The dialog stays open because
                            // Close is skipped.
                            if (materialColumn == null)
                            {
                                XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"],
                                L["iShare::Actions"]);
                                return;
                            }
                            // The quantity, length and width checks below reuse the
                            // material-column message text.
                            var numberColumn = GetColumnOrNull(csvDataTable, quantityData);
                            if (numberColumn == null)
                            {
                                XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"],
                                L["iShare::Actions"]);
                                return;
                            }
                            var lengthColumn = GetColumnOrNull(csvDataTable, lengthData);
                            if (lengthColumn == null)
                            {
                                XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"],
                                L["iShare::Actions"]);
                                return;
                            }
                            var widthColumn = GetColumnOrNull(csvDataTable, widthData);
                            if (widthColumn == null)
                            {
                                XtraMessageBox.Show(L["Optimization::OMS:SettingMaterialColumnNotExist"],
                                L["iShare::Actions"]);
                                return;
                            }
                            foreach (DataRow row in csvDataTable.Rows)
                            {
                                // Every row must convert: an empty or non-numeric quantity, length
                                // or width cell throws here. That happens after the source file
                                // was copied.
                                numbers.Add(Convert.ToInt32(row[numberColumn.ColumnName]));
                                lengths.Add(Convert.ToDecimal(row[lengthColumn.ColumnName]));
                                widths.Add(Convert.ToDecimal(row[widthColumn.ColumnName]));
                                partMaterials.Add(row[materialColumn.ColumnName].ToString());
                            }
                            // Every existing task with this plan number is deleted once the file
                            // has been read and checked, so picking the same file again replaces
                            // its task. If creating the new task then fails, the old task stays
                            // deleted.
                            var optMultitasks = await this._csvMultitaskOptimizationsAppService.GetListAsync(
                                new GetCsvMultitaskOptimizationsInput { PlanNo = fileName }
                                );
                            foreach (var item in optMultitasks.Items)
                            {
                                await this._csvMultitaskOptimizationsAppService.DeleteAsync(item.Id);
                            }
                            // PartAreaCount is the sum over rows of length times width, each
                            // divided by 1000, times quantity. Two rows 1000x500 and 2000x300,
                            // quantity 1 each, give 0.5+0.6 = 1.1.
                            var csvMultitask = await this._csvMultitaskOptimizationsAppService.CreateAsync(new CsvMultitaskOptimizationCreateDto
                            {
                                PlanNo = fileName,
                                FileData = serializeApi,
                                FileName = safeFileName,
                                OptimizeState = OptimizeState.UnOptimized,
                                PartCount = numbers.Sum(),
                                PartAreaCount = lengths.Select((t, i) => (t / 1000) *
                                    (widths[i] / 1000) * numbers[i]).Sum(),
                                PartMaterialCount = (partMaterials.Distinct().ToList().Count)
                            }
                            );
                            // Jobs are created only when the service returned the new task, since
                            // each job needs its Id.
                            if (csvMultitask != null)
                            {
                                List<CsvMultiTaskOptimizationJobsCreateDto> jobsCreateDtos = new List<CsvMultiTaskOptimizationJobsCreateDto>();
                                // Numbering runs through the whole cross product and starts at 1.
                                // Two optimisation codes and three saw codes give jobs 1 to 6, in
                                // the order (opt1,saw1), (opt1,saw2), (opt1,saw3), (opt2,saw1) and
                                // so on.
                                int index = 0;
                                foreach (var optParamCode in optParams)
                                {
                                    foreach (var sawParamCode in sawParams)
                                    {
                                        index++;
                                        // The written file keeps the source extension before the
                                        // suffix, for example "A.csv-3", while the job's FileName
                                        // below is "A-3".
                                        string newPath = Path.Combine($"{_csvMultTaskPath}", $"{safeFileName}-{index.ToString()}");
                                        array = new[] { fileName, optParamCode, sawParamCode };
                                        // Writes the whole table for every job, together with the
                                        // plan number and the pair of codes for that job.
                                        CSVFileHelper.SaveCsvQueue(csvDataTable, newPath, array);
                                        CsvMultiTaskOptimizationJobsCreateDto job = new CsvMultiTaskOptimizationJobsCreateDto
                                        {
                                            PlanNo = fileName,
                                            CsvMultitaskOptimizationId = csvMultitask.Id,
                                            FileName = $"{fileName}-{index.ToString()}",
                                            OptParams = optParamCode,
                                            SawParams = sawParamCode,
                                            OptimizeState = OptimizeState.UnOptimized
                                        };
                                        jobsCreateDtos.Add(job);
                                    }
                                }
                                // One batch call per file creates all of that file's jobs
                                // together.
                                await this._csvMultiTaskOptimizationJobssAppService.BatchCreateAsync(new CsvMultiTaskOptimizationJobsBatchCreateDto { CsvMultiTaskOptimizationJobsCreateDtos = jobsCreateDtos });
                            }
                        }


                    }
                }
                // Reached after every selected file is processed, or after the file dialog is
                // cancelled.
                this.Close();
            }
            catch (Exception ex)
            {

                // Any failure, including parse, conversion and service errors, leaves this handler
                // as an exception and the form does not close.
                throw ex;
            }
        }

        /// <summary>
        /// Keeps exactly one input field enabled: the file name in manual mode, the URL otherwise.
        /// The cast assumes EditValue holds a bool, which Bind sets before any user change.
        /// </summary>
        private void IsManualImportCheckEdit_CheckedChanged_1(object sender, EventArgs e)
        {
            bool isManualImport = (bool)IsManualImportCheckEdit.EditValue;
            if (isManualImport)
            {
                ItemForUrl.Enabled = false;
                ItemForFileName.Enabled = true;
            }
            else
            {
                ItemForUrl.Enabled = true;
                ItemForFileName.Enabled = false;
            }
        }
    }
}
