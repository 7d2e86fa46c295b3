/*
 * Turns the lines of a comma-separated parts file into dynamic workpiece records, and into
 * per-table field records when data-sheet settings are supplied. The core workpiece columns come
 * from zero-based indexes in upxData. UPI, order id, C-board flag, priority and the Info columns
 * use one-based positions from _yaml and upxData.impbox. Grain and thickness are not read from the
 * line but looked up by material code in the texture and Thks dictionaries. Each line is checked
 * as it is read, and a failed check throws and ends the parse. Results are left in
 * CsvWorkpieceViewModels and fillOptimizationDataSheetSettingFields, both rebuilt on every call.
 */
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.Optimization.FillOptimizationDataSheetSettings;
using Quartz;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// Splitting is a plain Split(',') with no quote handling, so a field containing a comma
        /// shifts all later columns. Every line must hold as many fields as the highest position
        /// read. With sheetsSetting null or empty, only the workpiece rows are built.
        /// </summary>
        private void AnalysisCsv(string[] csvlines, dynamic upxData,List<FillOptimizationDataSheetSettingDto> sheetsSetting = null)
        {
            // Both output fields are replaced at the start, so a call never carries over rows or
            // sheet records from an earlier call.
            CsvWorkpieceViewModels = new List<dynamic>();
            fillOptimizationDataSheetSettingFields = new Dictionary<string, List<FillOptimizationDataSheetSettingField>>();
            // There is one list per target table. findernames takes a record for every line, while
            // the other three keep one record per material code.
            var findernames = new List<FillOptimizationDataSheetSettingField>();
            var materialmealsvarietys = new List<FillOptimizationDataSheetSettingField>();
            var optimizatiomealsvarietys = new List<FillOptimizationDataSheetSettingField>();
            var findervarietys = new List<FillOptimizationDataSheetSettingField>();
            // Holds every UPI seen so far in this call. The default string comparer is ordinal and
            // case-sensitive, so "a1" and "A1" count as different.
            var doublecheck = new HashSet<string>();
            foreach (string line in csvlines)
            {
                // An ExpandoObject gains members simply by assignment, so the set of members,
                // including the Info columns, depends on the configuration.
                dynamic CsvWorkpieceViewModel = new System.Dynamic.ExpandoObject();
                // upxData indexes are used directly as zero-based positions, unlike the _yaml and
                // impbox positions below, which are one-based.
                CsvWorkpieceViewModel.WorkDescription = line.Split(',')[upxData.workpieceIndex];
                CsvWorkpieceViewModel.WorkMaterial = line.Split(',')[upxData.materialCodeIndex];
                CsvWorkpieceViewModel.WorkLength = line.Split(',')[upxData.lengthIndex];
                CsvWorkpieceViewModel.WorkWidth = line.Split(',')[upxData.widthIndex];
                CsvWorkpieceViewModel.WorkQty = line.Split(',')[upxData.cntIndex];
                //纹理
                if (texture.Count > 0)
                {
                    // Picks the value of the first key, in dictionary enumeration order, whose
                    // text contains the material code; for example, material "M18" matches key
                    // "M18-OAK". The else branch only clears the value until a match breaks out,
                    // so with no match it ends as string.Empty. If texture is empty, WorkGrain is
                    // not assigned here at all.
                    foreach(string key in texture.Keys)
                    {
                        if (key.Contains(CsvWorkpieceViewModel.WorkMaterial))
                        {
                           CsvWorkpieceViewModel.WorkGrain = texture[key];
                            break;
                        }
                        else
                        {
                            CsvWorkpieceViewModel.WorkGrain = string.Empty;
                        }
                    }
                }
                // These are fixed values set on every record; only temp5 differs from "0".
                CsvWorkpieceViewModel.temp1 = "0";
                CsvWorkpieceViewModel.temp2 = "0";
                CsvWorkpieceViewModel.temp3 = "0";
                CsvWorkpieceViewModel.temp4 = "0";
                CsvWorkpieceViewModel.temp5 = "1";
                CsvWorkpieceViewModel.temp6 = "0";
                CsvWorkpieceViewModel.temp7 = "0";

                //UPI
                CsvWorkpieceViewModel.UPI = line.Split(',')[Convert.ToInt32(_yaml["UpiCsvPosition"]) - 1];
                // UpiCsvPosition is one-based: a setting of 3 reads field index 2. Both UPI checks
                // clear CsvWorkpieceViewModels before throwing, so no partial list of rows is left
                // behind.
                if (CsvWorkpieceViewModel.UPI == string.Empty)
                {
                    CsvWorkpieceViewModels = new List<dynamic>();
                    throw new Exception("UPI不能为空！");
                }
                // HashSet.Add returns false for a value already present, so with lines whose UPIs
                // are "A100", "B7", "A100", the third line throws.
                if (!doublecheck.Add(CsvWorkpieceViewModel.UPI.ToString()))
                {
                    CsvWorkpieceViewModels = new List<dynamic>();
                    throw new Exception(string.Format("UPI:{0}在Csv文件中的存在重复！", CsvWorkpieceViewModel.UPI));
                }
                CsvWorkpieceViewModel.removeNew = "";
                // Viewing the ExpandoObject as a dictionary allows adding members whose names are
                // built at run time, such as Info1 and Info2.
                IDictionary<string, object> keyValues = (IDictionary<string, object>)CsvWorkpieceViewModel;
                foreach (var item in ((IDictionary<int, int>)upxData.impbox))
                {
                    // A value of 0 means the column is not mapped. Values past the column
                    // count also produce an empty string rather than an index error.
                    if (item.Value == 0||item.Value>line.Split(',').Length)
                    {
                        keyValues.Add($"Info{item.Key}", "");
                    }
                    else
                    {
                        // impbox values are one-based: the entry {2: 4} sets Info2 to field index
                        // 3 of the line.
                        keyValues.Add($"Info{item.Key}", line.Split(',')[item.Value - 1]);
                    }
                }
                // Order id, C-board flag and priority are read from one-based _yaml positions in
                // the same way as the UPI.
                CsvWorkpieceViewModel.WorkOrderId = line.Split(',')[Convert.ToInt32(_yaml["OrderIdPositionText"]) - 1];
                // Grain comes from the texture lookup above, not from the line itself.
                if (CsvWorkpieceViewModel.WorkGrain == string.Empty)
                {
                    throw new Exception("纹理不能为空！");
                }
                // The flag is kept as raw text; nothing converts it to a boolean here.
                CsvWorkpieceViewModel.IsCBorads = line.Split(',')[Convert.ToInt32(_yaml["IsCboardPositionText"]) - 1];

                if (CsvWorkpieceViewModel.IsCBorads == string.Empty)
                {
                    throw new Exception("是否C板不能为空！");
                }
                // Priority is also kept as raw text; only emptiness is checked, not its format.
                CsvWorkpieceViewModel.Priority = line.Split(',')[Convert.ToInt32(_yaml["PRIORITYPositionText"]) - 1];

                if (CsvWorkpieceViewModel.Priority == string.Empty)
                {
                    throw new Exception("优先级不能为空！");
                }
                if (Thks.Count > 0)
                {
                    // This is the same first-matching-key lookup as for grain, using Thks. When no
                    // key contains the material code, WorkThk ends empty and the check below
                    // throws.
                    foreach (string key in Thks.Keys)
                    {
                        if (key.Contains(CsvWorkpieceViewModel.WorkMaterial))
                        {
                            CsvWorkpieceViewModel.WorkThk = Thks[key];
                            break;
                        }
                        else
                        {
                            CsvWorkpieceViewModel.WorkThk = string.Empty;
                        }
                    }
                }
                if (CsvWorkpieceViewModel.WorkThk == string.Empty)
                {
                    throw new Exception("厚度不能为空！");
                }
                // The row is stored once all row checks have passed. The sheet records below are
                // built from the same line.
                CsvWorkpieceViewModels.Add(CsvWorkpieceViewModel);
                if (sheetsSetting != null)
                {
                    if (sheetsSetting.Count() > 0)
                    {
                        // When several settings share this table name, only the first one is used.
                        if (sheetsSetting.Where(x=>x.DataTableName== "T_Optimization_FillCPartAndStripStandParts").Count()>0)
                        {
                            FillOptimizationDataSheetSettingField moel = new FillOptimizationDataSheetSettingField();
                            var standPartSetting= sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripStandParts").FirstOrDefault();

                            // Reads the same column as the row's UPI, so each standard-part record
                            // carries the UPI of its workpiece.
                            moel.Upi = line.Split(',')[Convert.ToInt32(_yaml["UpiCsvPosition"]) - 1];
                            // 使用反射获取 PropertyInfo
                            foreach (PropertyInfo properinfo in standPartSetting.GetType().GetProperties())
                            {
                                // Copies values by matching names. Each setting property whose
                                // name contains Info and whose value converts to a non-zero
                                // integer is a one-based column number, and the line's text at
                                // that column goes into the record property of the same name. For
                                // example, a setting Info3 = 5 puts field index 4 into moel.Info3,
                                // while a 0 leaves the property unset.
                                if (properinfo.Name.Contains("Info")&& Convert.ToInt32(properinfo.GetValue(standPartSetting, null))!=0)
                                {
                                    foreach(PropertyInfo nextproperinfo in moel.GetType().GetProperties())
                                    {
                                        if (properinfo.Name == nextproperinfo.Name)
                                        {
                                            nextproperinfo.SetValue(moel, line.Split(',')[Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) - 1], null);
                                        }
                                    }
                                }
                            }
                            // There is no material de-duplication here, so every line adds one
                            // standard-part record.
                            findernames.Add(moel);
                        }
                        //余料数据
                        if (sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripRemainingMaterials").Count() > 0)
                        {
                            FillOptimizationDataSheetSettingField moel = new FillOptimizationDataSheetSettingField();
                            var standPartSetting = sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripRemainingMaterials").FirstOrDefault();
                            // The record is filled and kept only for the first line of each
                            // material code. With materials A, B, A, the list ends with records
                            // for A and B, and the third record is dropped after its MaterialCode
                            // is set.
                            moel.MaterialCode = line.Split(',')[upxData.materialCodeIndex];
                            //单证相同已建立的物料不用再次建立
                            if (materialmealsvarietys.Where(x => x.MaterialCode == line.Split(',')[upxData.materialCodeIndex]).Count() <= 0)
                            {
                                // 使用反射获取 PropertyInfo
                                foreach (PropertyInfo properinfo in standPartSetting.GetType().GetProperties())
                                {
                                    if (properinfo.Name.Contains("Info") && Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) != 0)
                                    {
                                        foreach (PropertyInfo nextproperinfo in moel.GetType().GetProperties())
                                        {
                                            if (properinfo.Name == nextproperinfo.Name)
                                            {
                                                nextproperinfo.SetValue(moel, line.Split(',')[Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) - 1], null);
                                            }
                                        }
                                    }
                                }
                                materialmealsvarietys.Add(moel);
                            }
                        }
                        //实际开料数据
                        if (sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripOptimizationMaterials").Count() > 0)
                        {
                            FillOptimizationDataSheetSettingField moel = new FillOptimizationDataSheetSettingField();
                            var standPartSetting = sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripOptimizationMaterials").FirstOrDefault();
                            // Follows the same first-line-per-material rule as the
                            // remaining-materials block. It keeps its own list, so each table
                            // removes duplicates independently.
                            moel.MaterialCode = line.Split(',')[upxData.materialCodeIndex];
                            //单证相同已建立的物料不用再次建立
                            if (optimizatiomealsvarietys.Where(x => x.MaterialCode == line.Split(',')[upxData.materialCodeIndex]).Count() <= 0)
                            {
                                // 使用反射获取 PropertyInfo
                                foreach (PropertyInfo properinfo in standPartSetting.GetType().GetProperties())
                                {
                                    if (properinfo.Name.Contains("Info") && Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) != 0)
                                    {
                                        foreach (PropertyInfo nextproperinfo in moel.GetType().GetProperties())
                                        {
                                            if (properinfo.Name == nextproperinfo.Name)
                                            {
                                                nextproperinfo.SetValue(moel, line.Split(',')[Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) - 1], null);
                                            }
                                        }
                                    }
                                }
                                optimizatiomealsvarietys.Add(moel);
                            }
                        }
                        //锯切图数据
                        if (sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripSawPictureBrowses").Count() > 0)
                        {
                            FillOptimizationDataSheetSettingField moel = new FillOptimizationDataSheetSettingField();
                            var standPartSetting = sheetsSetting.Where(x => x.DataTableName == "T_Optimization_FillCPartAndStripSawPictureBrowses").FirstOrDefault();
                            // Saw-drawing records follow the same first-line-per-material rule,
                            // using their own list findervarietys.
                            moel.MaterialCode = line.Split(',')[upxData.materialCodeIndex];
                            //单证相同已建立的物料不用再次建立
                            if (findervarietys.Where(x => x.MaterialCode == line.Split(',')[upxData.materialCodeIndex]).Count() <= 0)
                            {
                                // 使用反射获取 PropertyInfo
                                foreach (PropertyInfo properinfo in standPartSetting.GetType().GetProperties())
                                {
                                    if (properinfo.Name.Contains("Info") && Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) != 0)
                                    {
                                        foreach (PropertyInfo nextproperinfo in moel.GetType().GetProperties())
                                        {
                                            if (properinfo.Name == nextproperinfo.Name)
                                            {
                                                nextproperinfo.SetValue(moel, line.Split(',')[Convert.ToInt32(properinfo.GetValue(standPartSetting, null)) - 1], null);
                                            }
                                        }
                                    }
                                }
                                findervarietys.Add(moel);
                            }
                        }
                    }
                }
            }
            // Only non-empty lists are added. A table with no setting, or a null or empty
            // sheetsSetting, leaves no key in the dictionary, so a missing key rather than an
            // empty list marks a table with no records.
            if(findernames.Count > 0) fillOptimizationDataSheetSettingFields.Add("T_Optimization_FillCPartAndStripStandParts",findernames);
            if (materialmealsvarietys.Count > 0) fillOptimizationDataSheetSettingFields.Add("T_Optimization_FillCPartAndStripRemainingMaterials", materialmealsvarietys);
            if (optimizatiomealsvarietys.Count > 0) fillOptimizationDataSheetSettingFields.Add("T_Optimization_FillCPartAndStripOptimizationMaterials", optimizatiomealsvarietys);
            if (findervarietys.Count > 0) fillOptimizationDataSheetSettingFields.Add("T_Optimization_FillCPartAndStripSawPictureBrowses", findervarietys);
        }
    }
}
