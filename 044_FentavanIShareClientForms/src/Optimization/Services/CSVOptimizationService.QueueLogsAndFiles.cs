/*
 * Imports CSV part rows into engine detail records, keeps optimisation queue status and logs, and
 * processes the files that optimisation produces. A CSV import first creates one information
 * record for the plan, then maps each accepted row onto a detail DTO by reflection, validates it
 * and bulk-inserts all rows at the end. Saw files are read with retries, imported as offcuts,
 * moved to a backup folder and followed by a material requisition report. The Access stock
 * database is rebuilt from current materials, and boards are read back from an Access database
 * into the board service. Other steps convert bitmaps to JPEG and split saw files by material.
 */
using Dapper;
using ELTATO;
using ELTATO.Data;
using ELTATO.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.DataAnnotations;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.Extensions.Description;
using Fentavan.iShare.Client.Forms.Optimization.Contracts;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.CsvOptimizeFileHelper;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Services.SplitSaw;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.CSVImportFileSettingDetails;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Optimization.CSVOptimizeQueues;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.Materials;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.ProductionScheduling.ProductionBatchs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Services
{
    public partial class CSVOptimizationService : ICSVOptimizationService, ITransientDependency
    {
        /// <summary>
        /// Saves the new status and message on the queue entry and then writes a log entry,
        /// returning the created log. The three settings DTOs are dereferenced for their codes and
        /// auto optimisation type, so none of them may be null.
        /// </summary>
        public async Task<CSVOptimizeLogDto> UpdateOptimizeQueueStatusAsync(CSVOptimizeQueueDto optimizeQueue, OptimizeStatus optimizeStatus, string updateStatus, OffCutOptimizationSettingDto offCutOptimizationSettingDto, PartOptParamDto partOptParamDto, PartSawParamDto partSawParamDto, string newcsvFile_Path, string msg)
        {
            // The passed DTO itself is changed, so the caller's object keeps the new status and
            // message after the call.
            optimizeQueue.OptimizeStatus = optimizeStatus;
            optimizeQueue.ExceptionMsg = msg;
            // The update DTO is mapped from the already changed queue DTO, so the status and
            // message set above are what gets persisted.
            var updateDto = _objectMapper.Map<CSVOptimizeQueueDto, CSVOptimizeQueueUpdateDto>(optimizeQueue);
            await _optimizeQueueAppService.UpdateAsync(optimizeQueue.Id, updateDto);
            // The log is written only after the queue update has completed; if the update throws,
            // no log entry is created.
            return await QueueWriteOptimizeLogAsync(optimizeQueue, partSawParamDto.PartSawParamCode, partOptParamDto.PartOptParamCode, newcsvFile_Path, msg, updateStatus, offCutOptimizationSettingDto.OffCutOptimizationAutoSettingDto.AutoOptimizationType);
        }


        /// <summary>
        /// Setting Normal replaces every attribute on the file, so read-only, hidden and similar
        /// flags are all cleared and later writes or deletes are not blocked.
        /// </summary>
        public void DealCsvFileStatus(string csvFilePath)
        {
            File.SetAttributes(csvFilePath, FileAttributes.Normal);
        }

        /// <summary>
        /// Reads a CSV file line by line, maps each accepted line to an
        /// EngineCsvDetailPartCreateDto using the column mappings of the chosen import setting,
        /// validates it and bulk-inserts the whole batch. The plan number and file name both come
        /// from the file name without extension, for example "P001.csv" gives "P001".
        /// </summary>
        public async Task<OperationResult> ReadCSVWriteProductionBatchAsync(List<ImportFileSettingViewModel> ImportFileSettings, string filePath, bool isCsvContainParam)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                // The information record is created before any line is read, and every detail row
                // is linked to its Id, so the record exists even when no line is imported or
                // validation fails.
                string planNo = Path.GetFileNameWithoutExtension(filePath);
                _ = (await _engineCsvDetailPartsAppService.GetListAsync(new GetEngineCsvDetailPartsInput() { PlanNo = planNo, FileName = planNo, MaxResultCount = 999 })).Items;

                //创建基础导入记录
                var engineCsvInformation = await _engineCsvInformationsAppService.CreateAsync(new Fentavan.Optimization.EngineCsvInformations.EngineCsvInformationCreateDto()
                {
                    PlanNo= planNo,
                    FileName=planNo,
                    OptimizationType=(int)Fentavan.iShare.Client.Forms.Optimization.Enums.OptimizationType.OptimizationTypeNormal,
                    OptimizeStatus= (int)Fentavan.Optimization.EngineOptimizationResults.EngineOptimizeStatus.NotOptimize
                });

                // Only enabled settings count; ordering descending on IsDefault puts true first,
                // so the default one wins. When no setting is enabled, nothing is read and the
                // Success result is returned.
                var ImportFileSetting = ImportFileSettings.Where(x => x.IsEnable).OrderByDescending(x => x.IsDefault).FirstOrDefault();
                if (ImportFileSetting != null)
                {
                    // Encoding.Default is the fallback both for an unmatched enum value and for
                    // any GetEncoding failure, which the empty catch swallows.
                    Encoding encode = Encoding.Default;
                    try
                    {
                        // Except for UTF8, each case passes the enum member name as the encoding
                        // name, so the member name must be a name GetEncoding accepts.
                        switch (ImportFileSetting.ImportFileEncoding)
                        {
                            case ImportFileEncodingType.GB2312:
                                encode = Encoding.GetEncoding(ImportFileSetting.ImportFileEncoding.ToString());
                                break;
                            case ImportFileEncodingType.UTF8:
                                encode = Encoding.GetEncoding("UTF-8");
                                break;
                            case ImportFileEncodingType.ASCII:
                                encode = Encoding.GetEncoding(ImportFileSetting.ImportFileEncoding.ToString());
                                break;
                            case ImportFileEncodingType.Unicode:
                                encode = Encoding.GetEncoding(ImportFileSetting.ImportFileEncoding.ToString());
                                break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                    }
                    //跳过第几行
                    DataTable dt = new DataTable();
                    FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                    // Disposing the StreamReader also closes the FileStream it wraps.
                    using (StreamReader sr = new StreamReader(fileStream, encode))
                    {
                        Dictionary<string, int> columnHeaders = new Dictionary<string, int>();
                        List<EngineCsvDetailPartCreateDto> engineCsvDetailPartCreateDtos = new List<EngineCsvDetailPartCreateDto>();
                        string line = "";
                        string[] aryLine = null;
                        int i = 0;
                        // Counts only the lines accepted while isCsvContainParam is true; it
                        // drives the single-field rule in the filter below.
                        int isCsvContainParamIndex = 0;
                        while ((line = sr.ReadLine()) != null)
                        {
                            //过滤行
                            if (i >= ImportFileSetting.ReadRows && (!isCsvContainParam || isCsvContainParam && (isCsvContainParamIndex >= 3 || line.Split(',').Length > 1)))
                            {
                                if (isCsvContainParam)
                                {
                                    isCsvContainParamIndex++;
                                }
                                // Fields are split on every comma, and ColumnIndex in the settings
                                // counts these positions from zero.
                                aryLine = line.Split(',');

                                // The column mappings for the chosen setting are loaded here, once
                                // for each accepted line, and at most 999 of them are returned.
                                var q = await _csvImportFileSettingDetailAppService.GetListAsync(new GetCSVImportFileSettingDetailsInput() { CSVImportFileSettingId = ImportFileSetting.Id, MaxResultCount = 999 });

                                var engineCsvDetailPartCreateDto = new EngineCsvDetailPartCreateDto();
                                engineCsvDetailPartCreateDto.PlanNo = planNo;
                                engineCsvDetailPartCreateDto.FileName = planNo;
                                // Runtime properties of the DTO are matched against each mapping's
                                // ColumnName by exact, case-sensitive name.
                                var props = engineCsvDetailPartCreateDto.GetType().GetRuntimeProperties();

                                string columnName = "";
                                string descrption = "";
                                try
                                {
                                    foreach (CSVImportFileSettingDetailDto csvImportFileSettingDetail in q.Items.Select(t => t.CSVImportFileSettingDetail).ToList())
                                    {
                                        foreach (PropertyInfo item in props)
                                        {
                                            if (item.Name == csvImportFileSettingDetail.ColumnName)
                                            {
                                                // A mapping whose index falls outside the split line
                                                // is skipped silently, leaving the property at its
                                                // default value instead of raising an error.
                                                if (csvImportFileSettingDetail.ColumnIndex >= 0 && csvImportFileSettingDetail.ColumnIndex < aryLine.Length)
                                                {
                                                    descrption = typeof(CSVImportFileColumnViewModel).GetDescription(item.Name);
                                                    columnName = item.Name;
                                                    object propertyValue = new object();
                                                    string value = aryLine[csvImportFileSettingDetail.ColumnIndex];
                                                    //映射值Nullable<U>  空字符串转成Nullable<U>会报错
                                                    if (item.PropertyType.IsGenericType && item.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                                                    {
                                                        // An empty string cannot be converted to the
                                                        // underlying type of a Nullable, so it becomes null;
                                                        // "12" for an int? property becomes 12.
                                                        if (string.IsNullOrEmpty(value))
                                                        {
                                                            propertyValue = null;
                                                        }
                                                        else
                                                        {
                                                            propertyValue = Convert.ChangeType(value, Nullable.GetUnderlyingType(item.PropertyType));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // For a property that is not nullable, an empty or
                                                        // badly formatted value makes ChangeType throw,
                                                        // which the catch below reports with the column
                                                        // name.
                                                        propertyValue = Convert.ChangeType(value, item.PropertyType);
                                                    }

                                                    item.SetValue(engineCsvDetailPartCreateDto, propertyValue);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // columnName and descrption still hold the last property that
                                    // started mapping, so the message names the column that
                                    // failed; the outer catch wraps this message again.
                                    throw new Exception($"{columnName}-{descrption} 映射错误，异常信息是：{ex.Message}");
                                }
                                // Set after mapping so that no CSV column can override the link to
                                // the information record.
                                engineCsvDetailPartCreateDto.EngineCsvInformationId = engineCsvInformation.Id;

                                // Validation runs on each row before it is queued; the first row
                                // that fails stops the import.
                                EntityValidationResult entityValidationResult = ValidationHelper.ValidateEntity(engineCsvDetailPartCreateDto);
                                if (!string.IsNullOrWhiteSpace(entityValidationResult.ErrorMessage))
                                {
                                    foreach (var validResult in entityValidationResult.Errors)
                                    {
                                        string memberName = validResult.MemberNames.FirstOrDefault();
                                    }
                                    //数据验证未通过：
                                    result.Message = $"【Csv导入模板配置不正确】：{entityValidationResult.ErrorMessage}";
                                    // Returning here means no detail rows of this file are
                                    // inserted, because the bulk insert only runs after the loop
                                    // ends.
                                    result.ResultType = OperationResultType.Error;
                                    return result;
                                }
                                else
                                {
                                    engineCsvDetailPartCreateDtos.Add(engineCsvDetailPartCreateDto);
                                }
                            }
                            i++;
                        }
                        // All rows are inserted in one call once the whole file has been read and
                        // every row has passed validation.
                        await _engineCsvDetailPartsAppService.BlukInsertAsync(engineCsvDetailPartCreateDtos);
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including mapping errors, ends up as a new exception whose
                // message carries the template error prefix; the original stack trace is not kept.
                throw new Exception($"【Csv导入模板配置不正确】：{ex.Message}");
            }

            return result;
        }

        /// <summary>
        /// Opens the CSV with the default columns added and saves it back to the same path, so the
        /// original file is overwritten.
        /// </summary>
        public void AddDefaultColumn(string csvFilePath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isCsvContainParam)
        {
            //添加默认列
            DataTable dt = CSVFileHelper.OpenDefaultColumnManualOptimizeCsv(csvFilePath, offCutOptimizationSettingDto, isCsvContainParam);
            CSVFileHelper.SaveDefaultColumnManualOptimizeCsv(new List<DataTable> { dt }, csvFilePath, offCutOptimizationSettingDto);
        }


        /// <summary>
        /// Runs the OffCutMaterialRequisition report filtered on PlanNo and returns the report's
        /// own result.
        /// </summary>
        private async Task<OperationResult> ExportOffCutMaterialRequisitionAsync(string planNo, OffCutOptimizationSettingDto offCutOptimizationSettingDto)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            string planNoC = string.Empty;
            // Both transom optimisation types store their results under a suffixed plan number, so
            // "P001" is queried as "P001_C"; other types use the plan number as is.
            if (offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom" || offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType == "OptimizationTypeTransom2")
            {
                planNoC = planNo + "_C";
            }
            else
            {
                planNoC = planNo;
            }
            return await _reportOutputLocalService.ReportOutputDataAsync("OffCutMaterialRequisition", "PlanNo", planNoC, "", "", "");  //报表编号

        }

        /// <summary>
        /// Imports every .saw file in the configured read folder as offcuts, moves it to a backup
        /// folder and exports its material requisition, then rebuilds the Access stock database
        /// when stockPath is given. Messages from the individual imports are joined with CRLF into
        /// one result.
        /// </summary>
        public async Task<OperationResult> ReadSawWriteOffcutAsync(string stockPath)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);

            OffCutOptimizationSettingDto optimizationSetting = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();

            // A missing setting or read folder does not fail the call: the result keeps Success
            // and only carries the hint message set in the else branch.
            if (optimizationSetting != null && Directory.Exists(optimizationSetting.OffCutOptimizationPathSettingDto.ReadSawPath))
            {
                DirectoryInfo dir = new DirectoryInfo(optimizationSetting.OffCutOptimizationPathSettingDto.ReadSawPath);
                foreach (FileInfo file in dir.GetFiles())
                {
                    // The extension check ignores case, so ".SAW" files are processed too.
                    if (file.Extension.Equals(".saw", StringComparison.OrdinalIgnoreCase))
                    {
                        // When no encoding is detected, Encoding.Default is used for reading.
                        Encoding encoding = EncodingType.GetType(file.FullName);
                        if (encoding == null)
                        {
                            encoding = Encoding.Default;
                        }
                        string[] strArray = null;
                        ReadAllLines(file.FullName, out strArray, encoding);
                        // The offcut import is awaited before the file is moved, so a throwing
                        // import leaves the file in place for the next run.
                        OperationResult operationResult2 = await ImportCSVOffcut(strArray, file.Name);
                        if (!string.IsNullOrEmpty(operationResult2.Message))
                        {
                            result.Message = result.Message + operationResult2.Message + "\r\n";
                        }

                        if (!Directory.Exists(Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.ReadSawPath, "backup")))
                        {
                            Directory.CreateDirectory(Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.ReadSawPath, "backup"));
                        }
                        // Copying with overwrite and then deleting moves the file, replacing any
                        // backup of the same name from an earlier run.
                        File.Copy(file.FullName, Path.Combine(optimizationSetting.OffCutOptimizationPathSettingDto.ReadSawPath, "backup", file.Name), true);
                        File.Delete(file.FullName);

                        // The settings are fetched again for each file, so the report uses the
                        // settings current at that point.
                        OffCutOptimizationSettingDto resultOffCutOptimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
                        if (resultOffCutOptimizationSettingDto != null)
                        {
                            // The plan number passed in is file.Name without the .saw
                            // extension.
                            OperationResult operationResultExport = await ExportOffCutMaterialRequisitionAsync(Path.GetFileNameWithoutExtension(file.Name), resultOffCutOptimizationSettingDto);
                            if (operationResultExport.ResultType != OperationResultType.Success)
                            {
                                // The export is tried a second time before giving up. If that also
                                // fails and has a message, the exception ends the whole loop, and
                                // remaining .saw files are left for a later call.
                                operationResultExport = await ExportOffCutMaterialRequisitionAsync(Path.GetFileNameWithoutExtension(file.Name), resultOffCutOptimizationSettingDto);
                                if (operationResultExport.ResultType != OperationResultType.Success)
                                {
                                    if (operationResultExport.Message != null)
                                    {
                                        throw new Exception(operationResultExport.Message);
                                    }
                                }
                            }
                        }
                    }
                }

                //except boards to mdb
                if (!string.IsNullOrEmpty(stockPath) && DirectoryHelper.IsExistDirectory(stockPath))
                {
                    // An empty path from MdbFile means no database was found, and the stock step
                    // is skipped.
                    string mdbPath = OptimizeHelper.MdbFile(stockPath);
                    if (!string.IsNullOrEmpty(mdbPath))
                    {
                        OleDbConnection connection = OleConnectionProvider.GetOleConnection(mdbPath);
                        connection.Close();
                        using (AccessDapper db = new AccessDapper(connection))
                        {
                            //清除Boards中的所有数据,清除Material所有数据
                            db.DeleteAllOnSubmit<BoardsEntity>();
                            db.DeleteAllOnSubmit<MaterialsEntity>();
                            // Deletions are submitted before importing so the cleared tables are
                            // what the import writes into.
                            db.SubmitChanges();

                            GetListMaterialInput materialsListDto = new GetListMaterialInput();
                            var materialsList = await _materialAppService.GetMaterialsAsync(materialsListDto);
                            foreach (var materials in materialsList)
                            {
                                // Each material is imported into the open database, one at a time
                                // and in list order.
                                await ImportMaterialStock2Async(materials, db, "", null, true);
                            }
                        }
                    }
                }
            }
            else
            {
                // The localised hint tells the user the read path setting is missing or invalid.
                result.Message = (string)L["Optimization::FMS:ReadSawSettingHint"];
                return result;
            }



            return result;
        }

        /// <summary>
        /// Reads all lines of a file, retrying while it is locked or otherwise unavailable. A null
        /// encoding falls back to Encoding.Default.
        /// </summary>
        public void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int fileReaderNum = 0;

            // Up to 30 attempts are made with 500 ms between them, so a file that stays locked is
            // waited on for about 14.5 seconds before the last IOException is rethrown.
            while (true)
            {

                try
                {
                    fileReaderNum++;
                    resultStrs = File.ReadAllLines(filePath, encoding);
                    break;
                }
                catch (IOException)
                {
                    if (fileReaderNum == 30)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(500);
                    continue;
                }
            }
        }

        /// <summary>
        /// Writes a Failure log entry with the localised part-count mismatch message for the plan;
        /// it changes no stored optimisation data.
        /// </summary>
        public async Task ClearOptimizeDataAsync(OffCutOptimizationSettingDto offCutOptimizationSettingDto, string planNo, string partSawParamCode, string partOptParamCode, string sysexppath, string ip)
        {


            await WriteOptimizeLogAsync(planNo, partSawParamCode, partOptParamCode, (string)L["Optimization::OptimizeResultToCSVPartCountNoMatch"], "Failure", offCutOptimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.OptimizationType, ip);




        }



        /// <summary>
        /// Creates one optimisation log entry stamped with the current user's name and the local
        /// end time, and returns the created DTO.
        /// </summary>
        public async Task<CSVOptimizeLogDto> WriteOptimizeLogAsync(string planNo, string partSawParamCode, string partOptParamCode, string exceptionMsg, string updateStatus, string optimizationType, string ip)
        {
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            CSVOptimizeLogCreateDto csvOptimizeLogCreateDto = new CSVOptimizeLogCreateDto()
            {
                PlanNo = planNo,
                Handler = currentUser.UserName,
                ImportPartOptParams = partOptParamCode,
                ImportPartSawParams = partSawParamCode,
                ExceptionMsg = exceptionMsg,
                UpdateStatus = updateStatus,
                EndTime = DateTime.Now,
                IPAddress = ip
            };
            // An optimisationType string matching none of these cases leaves OptimizationType at
            // its default value.
            switch (optimizationType)
            {
                case "OptimizationTypeNormal":
                    csvOptimizeLogCreateDto.OptimizationType = OptimizationType.Normal;
                    break;
                case "OptimizationTypePreliminary":
                    csvOptimizeLogCreateDto.OptimizationType = OptimizationType.Preliminary;
                    break;
                case "OptimizationTypeTransom":
                    csvOptimizeLogCreateDto.OptimizationType = OptimizationType.Transom;
                    break;
                case "OptimizationTypePatch":
                    csvOptimizeLogCreateDto.OptimizationType = OptimizationType.Patch;
                    break;
                case "OptimizationTypeTransom2":
                    csvOptimizeLogCreateDto.OptimizationType = OptimizationType.Transom2;
                    break;
            }
            return await _optimizeLogAppService.CreateAsync(csvOptimizeLogCreateDto);
        }

        /// <summary>
        /// Converts every .bmp file in the folder to a .jpg of the same base name, overwriting any
        /// existing .jpg, and deletes the .bmp.
        /// </summary>
        public void DealSawPictureBrowseType(string sysexppath)
        {
            foreach (var htmfile in Directory.GetFiles(sysexppath, "*.bmp"))
            {
                if (File.Exists(htmfile))
                {
                    string fileName = Path.GetFileNameWithoutExtension(htmfile);
                    Bitmap bmp2 = new Bitmap(htmfile);
                    bmp2.Save(Path.Combine(sysexppath, fileName + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    // The bitmap keeps its source file locked while open, so it must be disposed
                    // before the delete below can succeed.
                    bmp2.Dispose();
                    File.Delete(htmfile);
                }
            }
        }


        /// <summary>
        /// Splits a saw file by material only when IsSplitSawFile is set. A split result whose
        /// status is anything other than 1 counts as a failure.
        /// </summary>
        public async Task OptimizeCompleteSawSplitByMaterial(string sawFilePath)
        {
            // This call is outside the try, so a failure loading the settings reaches the caller,
            // while split failures do not.
            var optimizationSettingDto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            try
            {
                if (optimizationSettingDto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.IsSplitSawFile)
                {
                    var splitResult = await _splitSawService.SawSplitByMaterial(sawFilePath);
                    if (splitResult.Status != 1) throw new Exception(splitResult.ExceptionMsg);
                }
            }
            catch (Exception ex)
            {
                // Errors are swallowed and written to a text file in the current working
                // directory; each failure overwrites the previous one.
                File.WriteAllText("OptimizeCompleteSawSplitByMaterial.txt", "Exception: " + ex.GetType().Name + " - " + ex.Message + "\nStack Trace: " + ex.StackTrace + "\r\n");

            }

        }
        /// <summary>
        /// Reads materials joined with their boards from an Access database and sends them to the
        /// board service. On success the result message holds the version used, such as "12"; any
        /// error becomes an Exception result instead of being thrown.
        /// </summary>
        public async Task<OperationResult> ReadCutRiteBoardAsync(string userNamePath, string mdbFile)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            try
            {
                // 12 is used unless a configuration file exists at userNamePath to supply the
                // version.
                int crVersion = 12;

                if (!string.IsNullOrWhiteSpace(userNamePath) && FileHelper.IsExistFile(userNamePath))
                {
                    var optimizeConfiguration = new OptimizeConfiguration(userNamePath);
                    crVersion = optimizeConfiguration.CRVersion;
                }

                List<MaterialBoardsDto> _materialsList = new List<MaterialBoardsDto>();
                var dataList = new List<MaterialBoardsModel>();
                OleDbConnection connection = OleConnectionProvider.GetOleConnection(mdbFile);
                connection.Close();
                using (AccessDapper db = new AccessDapper(connection))
                {
                    db.SubmitChanges();
                    // Version 8 uses a query without MaterialsDensity; every other version selects
                    // it as well.
                    if (crVersion == 8)
                    {
                        dataList = db.Connection.Query<MaterialBoardsModel>(@"select materials.MaterialsCode,
                              materials.MaterialsDescription,materials.MaterialsThickness,materials.MaterialsGrain,materials.MaterialsBookHeight,materials.MaterialsParametersName,materials.MaterialsPictureFileName,
                              materials.MaterialsType,boards.BoardsCode,boards.BoardsLength,boards.BoardsWidth,boards.BoardsType,boards.BoardsMaterialCode,boards.BoardsInformation,
                              boards.BoardsStockQuantity,boards.BoardsOrderQuantity,boards.BoardsCost,boards.BoardsLimit,boards.BoardsMinimumQuantity,boards.BoardsBin,boards.BoardsCostMethod,boards.BoardsParametersName,boards.BoardsReorderQuantity,
                              boards.BoardsType,boards.BoardsSupplier,boards.BoardsGrain from  [Materials] as materials left join[Boards] as boards on materials.MaterialsCode = boards.BoardsMaterialCode").ToList();

                    }
                    else
                    {
                        // The left join also returns materials that have no boards, with null
                        // board columns; these rows are dropped before sending.
                        dataList = db.Connection.Query<MaterialBoardsModel>(@"select materials.MaterialsCode,
                              materials.MaterialsDescription,materials.MaterialsThickness,materials.MaterialsGrain,materials.MaterialsBookHeight,materials.MaterialsParametersName,materials.MaterialsPictureFileName,
                              materials.MaterialsType,materials.MaterialsDensity,boards.BoardsCode,boards.BoardsLength,boards.BoardsWidth,boards.BoardsType,boards.BoardsMaterialCode,boards.BoardsInformation,
                              boards.BoardsStockQuantity,boards.BoardsOrderQuantity,boards.BoardsCost,boards.BoardsLimit,boards.BoardsMinimumQuantity,boards.BoardsBin,boards.BoardsCostMethod,boards.BoardsParametersName,boards.BoardsReorderQuantity,
                              boards.BoardsType,boards.BoardsSupplier,boards.BoardsGrain from  [Materials] as materials left join[Boards] as boards on materials.MaterialsCode = boards.BoardsMaterialCode").ToList();

                    }
                }
                int n = 0;
                foreach (var item in dataList)
                {
                    // Only a value that parses as an integer is copied into
                    // BoardsReorderQuantity2, so "5" gives 5 while an empty or text value leaves
                    // it unchanged.
                    if (int.TryParse(item.BoardsReorderQuantity, out n))
                    {
                        item.BoardsReorderQuantity2 = n;
                    }
                }

                var materialBoardsDtos = _objectMapper.Map<List<MaterialBoardsModel>, List<MaterialBoardsDto>>(dataList);

                // Rows with a null or empty BoardsCode are left out, so only real boards reach the
                // service.
                var result = await _boardAppService.ReandCutRiteBoardsAsync(new ReandCutRiteBoardDto()
                {
                    MaterialBoards = materialBoardsDtos.Where(t => !(t.BoardsCode == null || t.BoardsCode == "")).ToList()
                });
                // An Istate of 1 from the service marks a failure, and its ErrorMsg becomes the
                // result message.
                if (result.Istate == 1)
                {
                    operationResult.ResultType = OperationResultType.Exception;
                    operationResult.Message = result.ErrorMsg;
                    return operationResult;
                }
                operationResult.Message = crVersion + "";
            }
            catch (Exception ex)
            {
                operationResult.ResultType = OperationResultType.Exception;
                operationResult.Message = ex.Message;
            }
            return operationResult;
        }




    }



}
