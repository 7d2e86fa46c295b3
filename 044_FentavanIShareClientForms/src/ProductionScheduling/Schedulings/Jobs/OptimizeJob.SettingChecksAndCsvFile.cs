/*
 * Checks license and operation settings for an optimize job, and turns an imported CSV into a new
 * CSV for the optimizer while collecting its distinct material codes. The permission check reads
 * the class's license data. The two async checks look up an operation by code and combine its
 * remaining-material flag with the batch setting or with the number of enabled optimize settings.
 * MakeNewCsvFile loads the source CSV into a DataTable and reads the material column. It then
 * writes context lines and quoted data rows to the new path and finally deletes the source file.
 */
using Fentavan.Utility.Data;
using DevExpress.XtraEditors;
using Fentavan.CustomMenu.LicenseManages;
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ELTATO.Utility;
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Fentavan.Abp.Notifications;
using Fentavan.CustomMenu.Permissions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization;
using Fentavan.Optimization.ImportFileSettingDetails;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Jobs
{
    public partial class OptimizeJob : IJob
    {
        /// <summary>
        /// With no license data loaded this allows the view; otherwise it needs the exact
        /// permission string in the role list.
        /// </summary>
        private bool ContainWorkStationViewPermissionAsync()
        {
            if (_licenseManageDto == null)
            {
                return true;
            }
            var ContainPermission = _licenseManageDto.RoleLists.Contains($"ProductionScheduling.Basic.MultipleOptimizeQueues");
            return ContainPermission;
        }

        #region 自动确认最优化参数结果

        /// <summary>
        /// Returns false only when the operation keeps remaining material and the batch setting
        /// parses to Not; every other combination passes.
        /// </summary>
        private async Task<bool> VerifyAutoConfirmOptimizeResultAsync(string opcode = null, IOperationAppService _operationAppService = null,ProductionSchedulingSettingDto productionSchedulingSettingDto = null)
        {
            bool IsPass = true;
            var operationdtos = await _operationAppService.GetListAsync(new GetOperationsInput { MaxResultCount = 999, OPCode = opcode });
            if (operationdtos == null || operationdtos.Items.Count == 0)
            {
                // An empty lookup result is an error here rather than a pass.
                throw new Exception("Operations NotFind OpCode:" + opcode);
            }
            var operationdto = operationdtos.Items.ToList().FirstOrDefault(c => c.OPCode == opcode);
            // Enum.Parse throws ArgumentException if the stored setting text names no member of
            // the enum.
            if (operationdto.IsRemainMaterial && (ConfirmMorenOptimizeParameterResultType)Enum.Parse(typeof(ConfirmMorenOptimizeParameterResultType), productionSchedulingSettingDto.BatchSettingDto.ConfirmMorenOptimizeParameterResult) == ConfirmMorenOptimizeParameterResultType.Not)
            {
                IsPass = false;
            }
            return IsPass;
        }
        #endregion

        /// <summary>
        /// Returns true only when the operation keeps remaining material and more than one enabled
        /// optimize setting exists, for example two enabled settings.
        /// </summary>
        private async Task<bool> IsRemainMaterialAndMoreOptimizeSettingAsync(string opcode = null, IOperationAppService _operationAppService = null, IOptimizeSettingAppService _optimizeSettingApp = null)
        {
            var result = false;
            var operationdtos = await _operationAppService.GetListAsync(new GetOperationsInput { OPCode = opcode });
            // An empty lookup returns false without throwing; the throw below happens only when
            // results exist but none has exactly this code.
            if (operationdtos.Items != null && operationdtos.Items.Count > 0)
            {
                var operationdto = operationdtos.Items.ToList().FirstOrDefault(c => c.OPCode == opcode);
                if (operationdto != null)
                {
                    if (operationdto.IsRemainMaterial)
                    {
                        var optimizeSettings = await _optimizeSettingApp.GetListAsync(new GetOptimizeSettingsInput { IsEnable = true});
                        if (optimizeSettings.Items != null && optimizeSettings.Items.Count > 0)
                        {
                            // Enabled settings are filtered again on the client, so a count above
                            // one counts only entries that really have IsEnable set.
                            var optimizeSettingDtos = optimizeSettings.Items.ToList().Where(c => c.IsEnable).ToList();
                            if (optimizeSettingDtos.Count > 1)
                            {
                                result = true;
                            }
                        }
                    }
                }
                else
                {
                    throw new Exception("Operations NotFind OpCode:" + opcode);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the distinct, non-empty material codes in first-seen order. For material values
        /// A, B, A and an empty value, the result is A and B.
        /// </summary>
        private async Task<List<string>> MakeNewCsvFile(string csvFilePath, string NewCsvFilePath, List<ImportFileSettingDetailDto> importFileSettingDetails, OptimizeQueueDto optimizeQueueDto, OptimizeSettingDto optimizeSettingDto,IOperationAppService operationAppService )
        {
            DataTable dt = new DataTable();
            string sawRule = string.Empty;
            var opcode = optimizeQueueDto.OpCode;
            // Only non-MaterialCalculation queues look up a sawing rule, and they take the first
            // returned operation without checking its code.
            if (optimizeQueueDto.OptimizationKind != nameof(OptimizationKind.MaterialCalculation))
            {
                var operation = await operationAppService.GetListAsync(new GetOperationsInput { OPCode = opcode });
                if (operation.Items != null && operation.Items.Any())
                {
                    var operationdto = operation.Items.ToList().FirstOrDefault();
                    sawRule = operationdto.SawingRule;
                }
            }
            using (var stream = new StreamReader(csvFilePath, Encoding.Default))
            {
                string[] aryLine = null;
                #region 有标题的csv
                // The first line is the header; its names are split on plain commas with no quote
                // handling, unlike the data rows.
                string rl = stream.ReadLine();
                string[] columnarr = rl.Split(',');
                int tablecolumnsCount = columnarr.Length;
                for (int j = 0; j < tablecolumnsCount; j++)
                {
                    DataColumn dc = new DataColumn(columnarr[j]);
                    dt.Columns.Add(dc);
                }

                while ((rl = stream.ReadLine()) != null)
                {
                    // Fields are split on commas outside double quotes, and quoted fields are
                    // unquoted. A row with fewer fields than the header throws
                    // IndexOutOfRangeException on aryLine.
                    // Extra fields past the header count are dropped.
                    aryLine = Optimization.CsvOptimize.CsvOptimizeFileHelper.CSVFileHelper.SplitLine(rl).ToArray();
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j < tablecolumnsCount; j++)
                    {
                        dr[j] = aryLine[j];
                    }
                    dt.Rows.Add(dr);
                }
                #endregion
            }
            var resultMaterial = new List<string>();
            if (dt.Rows.Count > 0)
            {
                var importFileSettingDetail = importFileSettingDetails.FirstOrDefault(x => x.ColumnName == nameof(OptimFileColumnName.material));
                if (importFileSettingDetail == null)
                {
                    //当前数据源的导入设置中没有设置板件的物料编号
                    throw new Exception(_local["ProductionScheduling::ImportFileSettingNoMaterial"]);
                }
                // The configured column index picks the material field in every row.
                var materialColumd = importFileSettingDetail.ColumnIndex;
                foreach (DataRow row in dt.Rows)
                {
                    var temp_MatId = row[materialColumd].ToString();
                    // The Any scan keeps order but makes deduplication quadratic in the number of
                    // rows.
                    if (!resultMaterial.Any(c => c == temp_MatId) && !string.IsNullOrEmpty(temp_MatId))
                    {
                        resultMaterial.Add(temp_MatId);
                    }
                    
                }
            }
            // A source with only a header writes no new file, but the source is still deleted
            // below.
            if (dt.Rows.Count > 0)
            {

                // This creates or empties the target file; the writer below also overwrites it
                // because append is false.
                FileStream fs1 = new FileStream(NewCsvFilePath, FileMode.Create);
                fs1.Close();

                string stringData = string.Empty;
                using (StreamWriter outStream = new StreamWriter(NewCsvFilePath, false, Encoding.Default))
                {

                    //加入其他信息
                    var FIRST_LINE = optimizeQueueDto.OptimizationKind == nameof(OptimizationKind.Solution) ? optimizeQueueDto.PlanNo :
                        optimizeQueueDto.OptimizationKind == nameof(OptimizationKind.Workorder) ? optimizeQueueDto.PlanNo + optimizeQueueDto.OpCode : optimizeQueueDto.Wono;
                    outStream.WriteLine(FIRST_LINE ?? "");
                    outStream.WriteLine(optimizeQueueDto.ImportPartOptParams ?? "");
                    outStream.WriteLine(optimizeQueueDto.ImportPartSawParams ?? "");
                    if (!string.IsNullOrWhiteSpace(sawRule))
                    {
                        outStream.WriteLine(sawRule ?? "");
                    }
                    else if (!string.IsNullOrWhiteSpace(optimizeSettingDto.CuttingRule))
                    {
                        outStream.WriteLine(optimizeSettingDto.CuttingRule ?? "");
                    }

                    // Only data rows are written; the source header row is not copied to the new
                    // file.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        stringData = "";
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            var temp = dt.Rows[i][j].ToString();
                            // Quotes are doubled first and the field is then wrapped if it holds a
                            // comma, quote, CR or LF. For example, 12"x becomes "12""x".
                            temp = temp.Replace("\"", "\"\"");
                            if (temp.Contains(',') || temp.Contains('"') || temp.Contains('\r') || temp.Contains('\n'))
                                temp = $"\"{temp}\"";
                            stringData += temp;
                            if (j < dt.Columns.Count - 1)
                                stringData += ",";
                        }
                        outStream.WriteLine(stringData);
                    }
                }
            }
            // The source is removed only after a run that reaches this point; an exception while
            // reading or writing leaves it in place.
            if (File.Exists(csvFilePath))
            {
                File.Delete(csvFilePath);
            }


            return resultMaterial;
        }
    }
}
