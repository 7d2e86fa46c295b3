/*
 * Turns the part rows of a parsed CSV into dynamic workpiece objects and stores them in
 * CsvWorkpieceViewModels. Each row gets fixed fields copied from the DTO, a UPI and a priority
 * read by reflection from the AddInfo property chosen by the import column settings, one InfoN
 * entry per configured IMPBOX column, and a thickness looked up from Thks by material. Any missing
 * grain, UPI, priority or thickness, or a repeated UPI, stops the whole run with an exception.
 */
using CSScriptLibrary;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using Fentavan.iShare.Client.Forms.Optimization;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.ImportFileSettingDetails;
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.Http.Client.IdentityModel;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// 填充助手
    /// </summary>
    public partial class FillHelper
    {
        #region 解析csv
        /// <summary>
        /// 测试使用，解析csv文件
        /// </summary>
        /// <param name="engineCsvDetailPartDtos"></param>
        /// <param name="importFileSettingDetailDtos"></param>
        /// <param name="_optimizeSettingDto"></param>
        private void AnalysisCsv(List<EngineCsvDetailPartDto> engineCsvDetailPartDtos,
            List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos,
            OptimizationEngineSettingDto _optimizeSettingDto)
        {
            // The list is rebuilt on every call, and upisSet only detects duplicate UPIs within
            // this one call.
            CsvWorkpieceViewModels = new List<dynamic>();
            HashSet<string> upisSet = new HashSet<string>();
            // An empty settings list fails before any row is read, because UPI and IMPBOX columns
            // are resolved through it.
            if (importFileSettingDetailDtos == null || importFileSettingDetailDtos?.Count <= 0)
            {
                throw new Exception("当前未设置工件清单参数！");
            }
            foreach (var model in engineCsvDetailPartDtos)
            {
                dynamic produceWorkpiece = new System.Dynamic.ExpandoObject();
                produceWorkpiece.WorkDescription = model.PartCod;
                produceWorkpiece.WorkMaterial = model.MatCod;
                produceWorkpiece.WorkLength = model.Length;
                produceWorkpiece.WorkWidth = model.Width;
                produceWorkpiece.WorkQty = model.OverQuantity;
                // A grain that converts to an empty string is rejected at once.
                produceWorkpiece.WorkGrain = model.Grain.ToString();
                if (produceWorkpiece.WorkGrain == string.Empty)
                {
                    throw new Exception("纹理不能为空！");
                }

                #region 扩展字段
                // The extension fields start with fixed defaults; only temp5 defaults to "1".
                produceWorkpiece.temp1 = "0";
                produceWorkpiece.temp2 = "0";
                produceWorkpiece.temp3 = "0";
                produceWorkpiece.temp4 = "0";
                produceWorkpiece.temp5 = "1";
                produceWorkpiece.temp6 = "0";
                produceWorkpiece.temp7 = "0";
                #endregion

                #region UPI
                // A UPI position of 0 means no UPI column is configured, and this is an error. A
                // non-zero position must also match the ColumnIndex of some setting.
                if (_optimizeSettingDto.engineFillSettingDto.UpiCsvPosition != 0 && importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.UpiCsvPosition) != null)
                {
                    if (importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.UpiCsvPosition).Any())
                    {
                        var columnDescription = importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.UpiCsvPosition)?.FirstOrDefault()?.ColumnDescription;
                        if (!string.IsNullOrEmpty(columnDescription))
                        {
                            Type type = model.GetType();
                            // The setting's description names the DTO property, so "IMPBOX02" is
                            // read as property "AddInfo02".
                            PropertyInfo p = type.GetProperty(importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.UpiCsvPosition)?.FirstOrDefault().ColumnDescription.Replace("IMPBOX", "AddInfo"));
                            // A null property value becomes an empty string, so the empty check
                            // below rejects it.
                            produceWorkpiece.UPI = (p.GetValue(model) ?? string.Empty).ToString();
                        }
                    }
                    else
                    {
                        throw new Exception($"当前未设置工件清单参数中的csv的UPI位置 IMPBOX{_optimizeSettingDto.engineFillSettingDto.UpiCsvPosition.ToString()}");
                    }
                }
                else
                {
                    throw new Exception("当前未设置工件清单参数中的csv的UPI位置！");
                }
                if (produceWorkpiece.UPI == string.Empty)
                {
                    // The list is cleared before throwing, so a caller catching this error sees no
                    // partly filled list.
                    CsvWorkpieceViewModels = new List<dynamic>();
                    throw new Exception("UPI不能为空！");
                }
                else if (!upisSet.Add(produceWorkpiece.UPI.ToString()))
                {
                    CsvWorkpieceViewModels = new List<dynamic>();
                    throw new Exception("UPI:" + produceWorkpiece.UPI + "在Csv文件填充超产工件中的存在重复！");
                }

                #endregion
                produceWorkpiece.removeNew = "";

                //工件清单参数额外参数
                IDictionary<string, object> dictionary = produceWorkpiece;

                // Maps each IMPBOX number to its column index. A repeated number makes Add throw,
                // and a non-numeric suffix makes Convert throw.
                Dictionary<int, int> cutList = new Dictionary<int, int>();
                for (int j = 0; j < importFileSettingDetailDtos.Count(); j++)
                {
                    int v = importFileSettingDetailDtos[j].ColumnIndex;
                    if (importFileSettingDetailDtos[j].ColumnDescription.StartsWith("IMPBOX") && v != 0)
                    {
                        // Removing the first six characters drops "IMPBOX", so "IMPBOX07" gives
                        // key 7.
                        int key = Convert.ToInt32(importFileSettingDetailDtos[j].ColumnDescription.Remove(0, 6));
                        cutList.Add(key, v);
                    }
                }
                // Sorting by key adds the Info entries in ascending IMPBOX order.
                foreach (KeyValuePair<int, int> pair in cutList.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value))
                {
                    if (pair.Value == 0)
                    {
                        dictionary.Add("Info" + pair.Key.ToString(), "");
                    }
                    else
                    {
                        //对应多列数据
                        Type type = model.GetType();
                        // The key is padded to two digits, so key 7 reads "AddInfo07" and is
                        // stored as "Info7".
                        PropertyInfo p = type.GetProperty("AddInfo" + pair.Key.ToString().PadLeft(2, '0'));
                        dictionary.Add("Info" + pair.Key.ToString(), p.GetValue(model));

                    }
                }
                produceWorkpiece.IsCBorads = "1";
                // The priority follows the same lookup as the UPI, but an unset position, an
                // unmatched column or an empty description falls back to "2" instead of failing.
                // Only a matched property whose value is null throws.
                if (_optimizeSettingDto.engineFillSettingDto.PRIORITYPositionText != 0)
                {
                    if (importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.PRIORITYPositionText).Any())
                    {
                        if (!string.IsNullOrEmpty(importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.PRIORITYPositionText).FirstOrDefault().ColumnDescription))
                        {
                            Type type = model.GetType();
                            PropertyInfo p = type.GetProperty(importFileSettingDetailDtos.Where(x => x.ColumnIndex == _optimizeSettingDto.engineFillSettingDto.PRIORITYPositionText).FirstOrDefault().ColumnDescription.Replace("IMPBOX", "AddInfo"));
                            if (p.GetValue(model) == null)
                            {
                                throw new Exception("填充优先级不能为空！");
                            }
                            produceWorkpiece.Priority = p.GetValue(model).ToString();
                        }
                        else
                        {
                            produceWorkpiece.Priority = "2";
                        }
                    }
                    else
                    {
                        produceWorkpiece.Priority = "2";
                    }
                }
                else
                {
                    produceWorkpiece.Priority = "2";
                }

                // This catches a priority value whose text is empty.
                if (produceWorkpiece.Priority == "")
                {
                    throw new Exception("填充优先级不能为空！");
                }
                // The first key in Thks's enumeration order that appears inside the material code
                // sets the thickness. For example, material "MDF18" matches key "18". Each key
                // tried before a match sets WorkThk to empty.
                if (Thks.Count > 0)
                {
                    foreach (var item in Thks.Keys)
                    {
                        if ((produceWorkpiece.WorkMaterial).Contains(item))
                        {
                            produceWorkpiece.WorkThk = Thks[item];
                            break;
                        }
                        else
                        {
                            produceWorkpiece.WorkThk = string.Empty;
                        }
                    }
                }
                // If no key matched, the thickness is still empty and the row is rejected.
                if (produceWorkpiece.WorkThk == "")
                {
                    throw new Exception("厚度不能为空！");
                }
                // A row is added only after all checks pass, so the list holds rows in CSV order
                // up to the first failure.
                CsvWorkpieceViewModels.Add(produceWorkpiece);
            }
        }
        #endregion
    }
}
