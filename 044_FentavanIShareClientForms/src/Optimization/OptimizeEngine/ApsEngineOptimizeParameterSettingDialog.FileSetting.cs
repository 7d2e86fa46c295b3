/*
 * Fills the separate-rules checked list from the import file setting whose code is typed into
 * ImportPartOptParamListText, and rebuilds the text showing which rules are chosen. Each edit of
 * that text calls LoadFileSetting, which fetches the setting and then its column details through
 * two app services, blocking on each call. Columns become list items, checked when their name or
 * description appears in the static comma-separated SeparateRulesStr, which all dialog instances
 * share. The checked values, kept in saved order in cheekList, are turned back into item
 * descriptions for TxtSeparateRulesStr.
 */
using DevExpress.XtraEditors;
using Fentavan.Optimization.ImportFileSettingDetails;
using Fentavan.Optimization.ImportFileSettings;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine 
{
    public partial class ApsEngineOptimizeParameterSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Comma-separated item values of the chosen rules; being static, one value is shared by
        /// every instance of the dialog, and null is read as empty below.
        /// </summary>
        public static string SeparateRulesStr;

        /// <summary>
        /// Does nothing when the code text is blank, so the list keeps its earlier items then.
        /// Items are cleared before the services are called, so a code with no setting or no
        /// details leaves the list empty and TxtSeparateRulesStr unchanged.
        /// </summary>
        private void LoadFileSetting()
        {
            if (!string.IsNullOrWhiteSpace(ImportPartOptParamListText.Text))
            {
                ImportPartOptParamList = ImportPartOptParamListText.Text;
                ckSeparateRules.Items.Clear();

                // Result blocks the calling thread until the service returns, and only the first
                // setting matching the code is used.
                var engineImportFileSettingDto = _importFileSettingAppService.GetEngineListAsync(new GetImportFileSettingsInput()
                {
                    ImportFileCode = ImportPartOptParamList,
                }).Result.Items.FirstOrDefault();
                if (engineImportFileSettingDto != null)
                {
                    _importFileSettingDetailDtos = _importFileSettingDetailAppService.GetEngineListAsync(new GetImportFileSettingDetailsInput() { ImportFileSettingId = engineImportFileSettingDto.Id }).Result;
                    if (_importFileSettingDetailDtos != null && _importFileSettingDetailDtos.Count > 0)
                    {
                        // Sorting by description fixes the order in which items are added, which
                        // is the order used when a single saved rule is expanded below.
                        _importFileSettingDetailDtos = _importFileSettingDetailDtos.OrderBy(n => n.ColumnDescription).ToList();
                        if (_importFileSettingDetailDtos.Where(x => x.ColumnName == "IMPMATERIAL").Count() > 0 || _importFileSettingDetailDtos.Where(x => x.ColumnDescription == "IMPMATERIAL").Count() > 0)
                        {
                            // A column named IMPMATERIAL wins over one whose description is
                            // IMPMATERIAL; the item's value is the description and its caption is
                            // the name.
                            var ImportParts = _importFileSettingDetailDtos.Where(x => x.ColumnName == "IMPMATERIAL").Count() > 0 ? _importFileSettingDetailDtos.Where(x => x.ColumnName == "IMPMATERIAL").FirstOrDefault() : _importFileSettingDetailDtos.Where(x => x.ColumnDescription == "IMPMATERIAL").FirstOrDefault();

                            // Checked when one of the comma-separated saved entries equals the
                            // description.
                            CheckState type = (SeparateRulesStr ?? string.Empty).Split(',').Contains(ImportParts.ColumnDescription) ? CheckState.Checked : CheckState.Unchecked;
                            ckSeparateRules.Items.Add(ImportParts.ColumnDescription, ImportParts.ColumnName, type, true);
                        }
                        for (int i = 0; i < _importFileSettingDetailDtos?.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(_importFileSettingDetailDtos[i].ColumnDescription) && !string.IsNullOrEmpty(_importFileSettingDetailDtos[i].ColumnName))
                            {
                                // Checked when one of the comma-separated saved entries equals
                                // either the column name or its description.
                                var savedRules = (SeparateRulesStr ?? string.Empty).Split(',');
                                var type = (!savedRules.Contains(_importFileSettingDetailDtos[i].ColumnName) && !savedRules.Contains(_importFileSettingDetailDtos[i].ColumnDescription)) ? CheckState.Unchecked : CheckState.Checked;
                                // Info columns use the name as value and the description as
                                // caption; IMPBOX and AddInfo columns are the other way round. Any
                                // other column, or one missing either text, gets no item.
                                if (_importFileSettingDetailDtos[i].ColumnName.StartsWith("Info"))
                                    ckSeparateRules.Items.Add(_importFileSettingDetailDtos[i].ColumnName, _importFileSettingDetailDtos[i].ColumnDescription, type, true);
                                else if (_importFileSettingDetailDtos[i].ColumnDescription.StartsWith("IMPBOX") || _importFileSettingDetailDtos[i].ColumnDescription.StartsWith("AddInfo"))
                                    ckSeparateRules.Items.Add(_importFileSettingDetailDtos[i].ColumnDescription, _importFileSettingDetailDtos[i].ColumnName, type, true);
                            }
                        }

                        ckSeparateRules.Text = SeparateRulesStr ?? string.Empty;
                        cheekList = new System.Collections.Specialized.OrderedDictionary();
                        // With several saved rules the dictionary follows the saved order, not
                        // list order: for "IMPBOX2,Info1" with both checked, IMPBOX2 goes in
                        // first, then Info1. An unchecked match is removed, and a repeated value
                        // is added only once.
                        if (!string.IsNullOrEmpty(SeparateRulesStr) && SeparateRulesStr.Contains(","))
                        {

                            for (int i = 0; i < SeparateRulesStr.Split(',').Count(); i++)
                            {
                                foreach (var item in ckSeparateRules.Items)
                                {
                                    if (SeparateRulesStr.Split(',')[i] == item.Value.ToString())
                                    {
                                        if (item.CheckState == CheckState.Checked && item.Value != null && !cheekList.Contains(item.Value.ToString()))
                                        {
                                            cheekList.Add(item.Value.ToString(), item.Value.ToString());
                                        }
                                        else if (item.CheckState == CheckState.Unchecked && item.Value != null)
                                        {
                                            cheekList.Remove(item.Value.ToString());
                                        }
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(SeparateRulesStr))
                        {
                            // A single saved rule: every checked item is collected in list order.
                            foreach (var item in ckSeparateRules.Items)
                            {
                                if (item.CheckState == CheckState.Checked && item.Value != null && !cheekList.Contains(item.Value.ToString()))
                                {
                                    cheekList.Add(item.Value.ToString(), item.Value.ToString());
                                }
                                else if (item.CheckState == CheckState.Unchecked && item.Value != null)
                                {
                                    cheekList.Remove(item.Value.ToString());
                                }
                            }
                        }
                        else
                        {
                            // With no saved rules nothing is collected, so TxtSeparateRulesStr is
                            // set to an empty string.
                            cheekList = new System.Collections.Specialized.OrderedDictionary();
                        }
                        // Collected values are mapped back to item captions, so the text box shows
                        // captions while SeparateRulesStr holds values; a column named Box with
                        // description IMPBOX2 has value IMPBOX2 and shows as Box.
                        var ss = new Object[cheekList.Count];
                        cheekList.Values.CopyTo(ss, 0);
                        var cheekListStrs = new List<string>();
                        foreach (var item in ss.ToArray())
                        {
                            if (ckSeparateRules.Items.ToList().Where(x => x.Value == item).Count() > 0)
                            {
                                cheekListStrs.Add(ckSeparateRules.Items.ToList().Where(x => x.Value == item)?.FirstOrDefault()?.Description);
                            }
                        }
                        TxtSeparateRulesStr.Text = string.Join(",", cheekListStrs);
                    }
                }
            }
        }

        private void ImportPartOptParamListText_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the code reloads the list from the services, so typing several
            // characters queries them once per change.
            LoadFileSetting();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; base disposal runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
