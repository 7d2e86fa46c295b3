/*
 * Fills the offcut optimization settings view in one asynchronous pass. It first styles the
 * controls, sets button images and captions, shows tabs or enables groups from awaited policy
 * checks, sets every label text from L and adds customized ribbon buttons. It then reads the whole
 * offcut optimization setting once and spreads it three ways: lookups are filled from the report,
 * import-file, optimization-parameter, saw-parameter, factory and optimization-type lists and then
 * given a stored value; the path, automatic and CSV task parts go to binding sources; and the base
 * settings are copied into single editors. Empty stored ids are replaced with random Guids before
 * any Guid.Parse runs. The last step binds the parameter-setting grid and gives two of its columns
 * combo boxes filled from lists loaded earlier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Optimization.OptimizeParamSettings;
using Fentavan.Optimization.Settings;
using Fentavan.ProductionScheduling.PartOptParams;
using Fentavan.ProductionScheduling.PartSawParams;
using Fentavan.Report.Reports;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting
{
    /// <summary>
    /// 切空优化设置
    /// </summary>
    public partial class OffCutOptimizeSettingView : XtraUserControl, ITransientDependency
    {
        // ReSharper disable once AsyncConverter.AsyncVoidMethod
        private async void BindAsync()
        {
            // Because BindAsync is async void, its caller cannot await it or catch what it throws.
            // A failed service call or a bad Guid.Parse further down stops the rest of the
            // binding, and the exception is raised on the synchronization context. The styling
            // calls come before the first await, so they are applied before the method first
            // yields.
            Controls.SetControlsStyle(L, "Optimization");
            offcutOptimizeSettingControl1.Controls.SetControlsStyle(L, "Optimization");
            // Five save buttons are set up with the same Save key, so they share one caption and
            // image because all five read that key.
            batSave.InitImageAndLanguage("iShare::Permission:Save", L);
            barSave2.InitImageAndLanguage("iShare::Permission:Save", L);
            barSave6.InitImageAndLanguage("iShare::Permission:Save", L);
            barSave7.InitImageAndLanguage("iShare::Permission:Save", L);
            barSave8.InitImageAndLanguage("iShare::Permission:Save", L);
            // barAdd and barDelete take the Create and Delete keys. They are the only buttons here
            // set up with a different key.
            barAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            // Each tab is hidden when the user lacks its policy. A hidden tab's data is still
            // loaded below.
            xtraTabPage1.PageVisible =
                await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                    "Optimization.BoardOffcutOptimizeSetting.BoardOffcutOptimizePathSettingTab");
            // The policy checks are awaited one after another, so the nine checks in this block
            // run in sequence. Each tab's visibility or group's enabled state is set as soon as
            // its own check returns.
            xtraTabPage2.PageVisible =
                await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                    "Optimization.BoardOffcutOptimizeSetting.BoardOffcutOptimizeSettingTab");
            xtraTabPage6.PageVisible =
                await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                    "Optimization.BoardOffcutOptimizeSetting.AutoOptimizationSetting");
            xtraTabPage7.PageVisible =
                await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                    "Optimization.BoardOffcutOptimizeSetting.CSVMultitaskOptimizationSetting");
            xtraTabPage8.PageVisible =
                await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                    "Optimization.BoardOffcutOptimizeSetting.OptimizeParamSettings");

            // These groups stay visible without the policy, but they are disabled so their values
            // cannot be edited.
            layoutControlGroupOptimizeSetting.Enabled = await _applicationConfigurationProvider
                                                              .IsGrantedPolicyAsync(
                                                                  "Optimization.BoardOffcutOptimizeSetting.GroupOptimizeSetting");
            layoutControlGroupOffcutLabel.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Optimization.BoardOffcutOptimizeSetting.GroupOffcutLabel");
            layoutControlGroupArithmetic.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Optimization.BoardOffcutOptimizeSetting.GroupArithmetic");
            layoutControlGroupOffcutScan.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync(
                "Optimization.BoardOffcutOptimizeSetting.GroupOffcutScan");

            // Tab captions are set after the visibility checks, so a hidden tab still gets its
            // text. The CSV task tab uses the same key as layoutControlGroupTaskPath further down,
            // so the two share one caption text.
            xtraTabPage1.Text = L["Optimization::OptimizePathSetting"];
            xtraTabPage2.Text = L["Optimization::OffCutOptimizationSettings:OffCutOptimizationSetting"];
            xtraTabPage6.Text = L["Optimization::AutoOptimizationSetting"];
            xtraTabPage7.Text = L["Optimization::OffCutOptimizationSettings:CSVTaskOptimizeSetting"];
            // The last tab reads a Permission: key rather than an OffCutOptimizationSettings: key.
            // The four group captions below use the same Permission: prefix.
            xtraTabPage8.Text = L["Optimization::Permission:OptimizeParamSettings"];

            // Each group caption key ends with the same name as the policy checked for that group
            // above, for example GroupOffcutScan. A group's title and its enable rule are paired
            // by that name alone.
            offcutOptimizeSettingControl1.layoutControlGroupOptimizeSetting.Text =
                L["Optimization::Permission:GroupOptimizeSetting"];
            offcutOptimizeSettingControl1.layoutControlGroupOffcutLabel.Text =
                L["Optimization::Permission:GroupOffcutLabel"];
            offcutOptimizeSettingControl1.layoutControlGroupArithmetic.Text =
                L["Optimization::Permission:GroupArithmetic"];
            offcutOptimizeSettingControl1.layoutControlGroupOffcutScan.Text =
                L["Optimization::Permission:GroupOffcutScan"];

            // Captions inside offcutOptimizeSettingControl1 are reached through its editor and
            // layout item members directly. Renaming one of those members in the settings control
            // breaks this method at compile time.
            offcutOptimizeSettingControl1.ItemForOffCutSize.Text = L["Optimization::OffCutOptimizationSettings:OffCutSize"];
            offcutOptimizeSettingControl1.ItemForSawRadius.Text = L["Optimization::OffCutOptimizationSettings:SawRadius"];
            offcutOptimizeSettingControl1.CsvContainParamCheckEditLabel.Text =
                L["Optimization::OffCutOptimizationSettings:CsvContainParam"];
            offcutOptimizeSettingControl1.ItemForBoardTopEdge.Text = L["Optimization::OffCutOptimizationSettings:BoardTopEdge"];
            offcutOptimizeSettingControl1.ItemForBoardBottomEdge.Text = L["Optimization::OffCutOptimizationSettings:BoardBottomEdge"];
            offcutOptimizeSettingControl1.ItemForBoardLeftEdge.Text = L["Optimization::OffCutOptimizationSettings:BoardLeftEdge"];
            offcutOptimizeSettingControl1.ItemForBoardRightEdge.Text = L["Optimization::OffCutOptimizationSettings:BoardRightEdge"];
            // SmallStripValue reads a key under Optimization::FMS, so its text is looked up with a
            // different prefix from its neighbours.
            offcutOptimizeSettingControl1.ItemForSmallStripValue.Text = L["Optimization::FMS:SmallStripValue"];
            // This caption and the IsRemainMaterial caption below use ProductionScheduling keys.
            // Their texts come from that key group, not from the Optimization one.
            offcutOptimizeSettingControl1.CsvIsTableHeaderCheckEditLabel.Text =
                L["ProductionScheduling::OMS:CsvIsTableHeader"];
            offcutOptimizeSettingControl1.IsCombinationScanOffCut.Text =
                L["Optimization::OMS:IsCombinationScanOffCut"];
            offcutOptimizeSettingControl1.ItemForOptimizationType.Text =
                L["Optimization::OffCutOptimizationSettings:OptimizationType"];
            offcutOptimizeSettingControl1.ItemForIsBatchPlanNoOutStore.Text =
                L["Optimization::IsBatchPlanNoOutStore"];
            offcutOptimizeSettingControl1.ItemForOffCutLabelReport.Text =
                L["Optimization::OffCutOptimizationSettings:OffCutSizeTag"];
            // The printer caption uses an iShare:: key instead of an Optimization one, so it
            // shares its text with anything else that reads that key.
            offcutOptimizeSettingControl1.ItemForOffCutLabelPrinter.Text =
                L["iShare::OMS:Printer"];
            offcutOptimizeSettingControl1.ItemForCustomOptimizationValue.Text =
                L["Optimization::OffCutOptimizationSettings:CustomOptimizationValue"];
            offcutOptimizeSettingControl1.IsSplitSawFileCheckEditLabel.Text =
                L["Optimization::OffCutOptimizationSettings:IsSplitSawFile"];
            offcutOptimizeSettingControl1.ItemForImportFileCode.Text = L["Optimization::ImportFileCode"];
            // Captions without the offcutOptimizeSettingControl1 prefix go to layout items of this
            // view itself, not to the embedded settings control.
            ItemForAutoOptimizationParam.Text = L["Optimization::AutoOptimizationParam"];
            ItemForAutoOptimizationSawParam.Text = L["Optimization::AutoOptimizationSawParam"];
            ItemForAutoOptimizationType.Text = L["Optimization::AutoOptimizationType"];
            ItemForOptimizationOutTime.Text = L["Optimization::OptimizationOutTime"];
            ItemForOptimizationIntervalTime.Text = L["Optimization::OptimizationIntervalTime"];
            ItemForIsUseBoardAutoOptimization.Text = L["Optimization::IsUseBoardAutoOptimization"];
            ItemForAutoOptimizationFactory.Text = L["Optimization::AutoOptimizationFactory"];
            offcutOptimizeSettingControl1.ItemForStayInStoreDataClear.Text =
                L["Optimization::StayInStoreDataClear"];
            offcutOptimizeSettingControl1.ItemForMinuteTimeOut.Text = L["Optimization::MinuteTimeOut"];
            offcutOptimizeSettingControl1.AppManualScanInStore.Text = L["Optimization::AppManualScanInStore"];
            ItemForIsAutoConfirm.Text = L["Optimization::OffCutOptimizationSettings:IsAutoConfirm"];
            ItemForStackcutting.Text = L["Optimization::OffCutOptimizationSettings:Stackcutting"];
            ItemForTotalUtilization.Text = L["Optimization::OffCutOptimizationSettings:TotalUtilization"];
            ItemForCSVTaskOptimizationOutTime.Text =
                L["Optimization::OffCutOptimizationSettings:CSVTaskOptimizationOutTime"];
            ItemForCSVTaskOptimizationIntervalTime.Text =
                L["Optimization::OffCutOptimizationSettings:CSVTaskOptimizationIntervalTime"];
            offcutOptimizeSettingControl1.IsLockOutStorageCheckEditLabel.Text =
                L["Optimization::LockOutStorage"];
            offcutOptimizeSettingControl1.IsMergeBoardReportCheckEditLabel1.Text =
                L["Optimization::IsMergeBoardReport"];
            offcutOptimizeSettingControl1.LabelGenerateSawFolderCheckEdit1.Text =
                L["Optimization::IsGenerateSawFolder"];
            offcutOptimizeSettingControl1.ItemForOffcutMaxUseCount.Text =
                L["Optimization::OffcutMaxUseCount"];
            ItemForIsMultipleParameters.Text = L["Optimization::IsMultipleParameters"];
            ItemForMultipleParameterYield.Text = L["Optimization::MultipleParameterYield"];
            offcutOptimizeSettingControl1.IsRemainMaterialCheckEditLabel1.Text =
                L["ProductionScheduling::Operation:IsRemainMaterial"];
            offcutOptimizeSettingControl1.ItemForCSVPartsSawPictureUpiColumn.Text =
                L["Optimization::CSVPartsSawPictureUpiColumn"];
            // The group panel text is used as a hint about saving edited grid rows.
            gridView1.GroupPanelText = L["iShare::EditorSaveHint"];
            ItemForRetryCount.Text = L["Optimization::RetryCount"];
            offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEditLabel.Text = L["Optimization::OffCutOptimizationSettings:ReuseOptimizationSelectOffcut"];
            offcutOptimizeSettingControl1.LabelScanInStoreAutoPrintTag.Text = L["Optimization::OffCutOptimizationSettings:ScanInStoreAutoPrintTag"];
            layoutControlGroupOptimizePath.Text = L["Optimization::Tab:Optimize"];
            layoutControlGroupAutoOptimizePath.Text = L["Optimization::Tab:AutoOptimize"];
            layoutControlGroupParamPath.Text = L["Optimization::Tab:ParamsOptimize"];
            layoutControlGroupOtherPath.Text = L["Optimization::Tab:OtherOptimize"];
            layoutControlGroupTaskPath.Text = L["Optimization::OffCutOptimizationSettings:CSVTaskOptimizeSetting"];

            // Ten path captions are set here. None of these path editors is given a value in this
            // method; the path settings reach the view only through bindingSource1 further down.
            ItemForSawFilePath.Text = L["Optimization::SawFilePath"];
            ItemForAutoOptimizationPath.Text = L["Optimization::AutoOptimizationPath"];
            ItemForJumpQueuePath.Text = L["Optimization::JumpQueuePath"];
            ItemForCsvFilePath.Text = L["Optimization::CsvFilePath"];
            ItemForCSVTaskOptimizeFilePath.Text = L["Optimization::CSVTaskOptimizeFilePath"];
            ItemForNoOptimizationPartPath.Text = L["Optimization::NoOptimizationPartPath"];
            ItemForReadSawPath.Text = L["Optimization::ReadSawPath"];
            ItemForSawMeanPath.Text = L["Optimization::SawMeanPath"];
            ItemForSawMinMatPath.Text = L["Optimization::SawMinMatPath"];
            ItemForSawMinTimePath.Text = L["Optimization::SawMinTimePath"];
            // The hint-time caption and the three hint-window size captions go to members named
            // with a layoutControlItem or plain prefix. A search for the ItemFor prefix does not
            // find them.
            offcutOptimizeSettingControl1.AppIsContinuousScanInStore.Text =
                L["Optimization::AppIsContinuousScanInStore"];
            offcutOptimizeSettingControl1.OffcutOutorInStoreHintTime.Text =
                L["Optimization::OffcutOutorInStoreHintTime"];
            offcutOptimizeSettingControl1.layoutControlItemOffcutOutorInStoreHintWinFormWidth.Text =
                L["Optimization::OffcutOutorInStoreHintWinFormWidth"];
            offcutOptimizeSettingControl1.layoutControlItemOffcutOutorInStoreHintWinFormHeight.Text =
                L["Optimization::OffcutOutorInStoreHintWinFormHeight"];
            offcutOptimizeSettingControl1.layoutControlItemOffcutOutorInStoreHintWinFormFontSize.Text =
                L["Optimization::OffcutOutorInStoreHintWinFormFontSize"];
            // ExToolTip runs after every caption above is set and before any ribbon button or data
            // call.
            ExToolTip();
            // Customized ribbon buttons are added separately to each ribbon page that the view
            // shows.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage1);

            // Ribbon pages 1, 5, 7, 8 and 9 are handled one after another. A page missing from
            // this list gets no customized buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage5);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage7);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage8);
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage9);
            // The whole setting is fetched once and held in dto. Every lookup value and editor
            // below reads from this one object, and the view models are mapped from it only after
            // the empty ids are filled in.
            var dto = await _optimizationSettingsAppService.GetOffCutOptimizationSettingAsync();
            // An empty report id is replaced by a new random Guid so that the Guid.Parse calls
            // below never see an empty string. The random id matches no row, so the lookup opens
            // with nothing selected instead of throwing. Each empty id below is handled the same
            // way.
            if (string.IsNullOrEmpty(dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.OffCutLabelReport))
            {
                dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.OffCutLabelReport = Guid.NewGuid().ToString();
            }

            if (string.IsNullOrEmpty(dto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode))
            {
                dto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto.ImportFileCode = Guid.NewGuid().ToString();
            }

            // The three automatic-setting ids are filled here, before the automatic view model is
            // mapped further down.
            if (string.IsNullOrEmpty(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationParam))
            {
                dto.OffCutOptimizationAutoSettingDto.AutoOptimizationParam = Guid.NewGuid().ToString();
            }

            if (string.IsNullOrEmpty(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam))
            {
                dto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam = Guid.NewGuid().ToString();
            }

            if (string.IsNullOrEmpty(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationFactory))
            {
                dto.OffCutOptimizationAutoSettingDto.AutoOptimizationFactory = Guid.NewGuid().ToString();
            }


            // Only the first 999 cutting-board offcut label reports are loaded. A report beyond
            // that count cannot be shown or picked, even if it is the saved one.
            var result = await _reportAppService.GetStimulsoftReportsAsync(new GetStimulsoftReportInput
                                                                           {
                                                                               MaxResultCount   = 999,
                                                                               ReportSettingType = ReportSettingType.CuttingBoardOffCut
                                                                           });
            // The report DTOs are mapped into a BindingList of ReportModel. The lookup reads Name
            // for display and Id for the value from these models, so ReportModel must have both
            // members under those names.
            var listData =
                _objectMapper.Map<IReadOnlyList<StimulsoftReportDto>, BindingList<ReportModel>>(result.Items);
            // The report lookup gets its display member, value member and data source first and
            // only then its value. The parsed Guid is therefore matched against a list that is
            // already in place.
            offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.Properties.DisplayMember = "Name";
            offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.Properties.ValueMember   = "Id";
            offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.Properties.DataSource    = listData;
            // Guid.Parse throws FormatException when a stored value is non-empty but not a Guid.
            // Only empty values were replaced above, so a malformed setting ends the bind here.
            offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.EditValue =
                Guid.Parse(dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.OffCutLabelReport);

            // Import-file settings are requested with the same 999 limit as the reports, so at
            // most that many import codes can be offered.
            var items = await _importFileSettingAppService.GetListAsync(new GetImportFileSettingsInput
                                                                        {
                                                                            MaxResultCount = 999
                                                                        });
            offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.Properties.DisplayMember = "ImportFileCode";
            offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.Properties.ValueMember   = "Id";
            // Unlike the report list, the import-file list is not mapped. items.Items is the
            // DataSource as returned, so the lookup reads ImportFileCode and Id straight from the
            // returned DTOs.
            offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.Properties.DataSource    = items.Items;
            // Columns.Add appends a column each time it runs. The lookup shows one column only
            // because this method adds it once.
            offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.Properties
                                         .Columns.Add(new LookUpColumnInfo("ImportFileCode",
                                                                           L["CustomMenu::CustomizeMenu:Name"]));

            
            // optResult is kept because the grid combo box further down reuses it.
            var optResult = await _partOptParamsAppService.GetListAsync(new GetPartOptParamsInput());
            // optResult is requested with a default GetPartOptParamsInput. No MaxResultCount is
            // set, unlike the two lookups above that use 999.
            AutoOptimizationParamLookUpEdit.Properties.DataSource    = optResult.Items;
            AutoOptimizationParamLookUpEdit.Properties.DisplayMember = "PartOptParamCode";
            AutoOptimizationParamLookUpEdit.Properties.ValueMember   = "Id";
            // Every lookup column added in this method uses the same
            // CustomMenu::CustomizeMenu:Name key as its caption, whatever field it shows.
            AutoOptimizationParamLookUpEdit.Properties
                                         .Columns.Add(new LookUpColumnInfo("PartOptParamCode",
                                                                           L["CustomMenu::CustomizeMenu:Name"]));
            // This is the same parse rule as the report lookup: a non-Guid stored value throws
            // here.
            AutoOptimizationParamLookUpEdit.EditValue = Guid.Parse(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationParam);

            // sawResult plays the same role for saw parameters as optResult does for optimization
            // parameters. It too is kept for the SawParameters grid combo box at the end.
            var sawResult = await _partSawParamsAppService.GetListAsync(new GetPartSawParamsInput());
            // As with the optimization-parameter lookup, DataSource is set before the display and
            // value members here. EditValue is still assigned only after all three.
            AutoOptimizationSawParamLookUpEdit.Properties.DataSource    = sawResult.Items;
            AutoOptimizationSawParamLookUpEdit.Properties.DisplayMember = "PartSawParamCode";
            AutoOptimizationSawParamLookUpEdit.Properties.ValueMember   = "Id";
            AutoOptimizationSawParamLookUpEdit.Properties
                                         .Columns.Add(new LookUpColumnInfo("PartSawParamCode",
                                                                           L["CustomMenu::CustomizeMenu:Name"]));
            // The saw-parameter id follows the same parse rule and uses the same empty-id
            // placeholder.
            AutoOptimizationSawParamLookUpEdit.EditValue = Guid.Parse(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationSawParam);

            // Enum.GetValues returns the members sorted by underlying value, so both type lists
            // follow that order.
            var enumsOptimizationType = Enum.GetValues(typeof(OptimizationType));
            // Both lists are built in one pass. optimizationTypeListDatas feeds the type lookup in
            // the settings control, and autoOptimizationTypeListDatas feeds the automatic type
            // lookup.
            var optimizationTypeListDatas = new List<OptimizationTypeViewModel>();
            var autoOptimizationTypeListDatas = new List<OptimizationTypeViewModel>();
            // The license gate removes OptimizationTypeTransom2 from both type lists. A saved
            // setting that still holds Transom2 without the license matches no list entry.
            var hasTransom2License =await _licenseVersionsAppService.CheckLicenseAsync("Optimization.TailboardOptimizations");
            // Worked case: with hasTransom2License false, OptimizationTypeTransom2 fails the test
            // and is left out of both lists. OptimizationTypePatch passes and enters the manual
            // list only, and every other member enters both. With the license true, Patch is the
            // only member kept out of the automatic list.
            foreach (var enumValue in enumsOptimizationType)
            {
                // Enum members are compared by name rather than by value. Renaming a member
                // changes both this test and the localization key built from the name.
                if (hasTransom2License||enumValue.ToString() != OptimizationType.OptimizationTypeTransom2.ToString())
                {
                    // Id holds the member name as a string, not the enum value. An integer or an
                    // enum object given as EditValue would therefore match no row.
                    optimizationTypeListDatas.Add(new OptimizationTypeViewModel
                                                  {
                                                      Id = enumValue.ToString(),
                                                      OptimizationTypeName =
                                                          L["Optimization::OffCutOptimizationSettings:" + enumValue.ToString()]
                                                  });
                    // OptimizationTypePatch stays in the manual type list but is kept out of the
                    // automatic one. The automatic list is therefore the manual list minus Patch.
                    if (enumValue.ToString() != OptimizationType.OptimizationTypePatch.ToString())
                    {
                        // A member added to OptimizationType lands in both lists here unless it is
                        // Patch or Transom2. Its caption key is built from its name like the
                        // others.
                        autoOptimizationTypeListDatas.Add(new OptimizationTypeViewModel
                                                          {
                                                              Id = enumValue.ToString(),
                                                              OptimizationTypeName =
                                                                  L["Optimization::OffCutOptimizationSettings:" +
                                                                    enumValue.ToString()]
                                                          });
                    }
                }

                
            }
            // The automatic type lookup gets no EditValue here. Its value comes from the auto
            // settings binding source set further down.
            AutoOptimizationTypeLookUpEdit.Properties.DataSource    = autoOptimizationTypeListDatas;
            AutoOptimizationTypeLookUpEdit.Properties.DisplayMember = "OptimizationTypeName";
            AutoOptimizationTypeLookUpEdit.Properties.ValueMember   = "Id";
            AutoOptimizationTypeLookUpEdit.Properties
                                          .Columns.Add(new LookUpColumnInfo("OptimizationTypeName",
                                                                            L["CustomMenu::CustomizeMenu:Name"]));

            
            // The result is copied with ToList so the blank entry can be inserted without touching
            // the returned collection.
            var factoryAllList =(await _factoryAppService.GetListAsync(new GetFactorysInput()
                                                                        )).Items.ToList();
            // A blank factory is put first so the user can choose no factory. Its Id keeps the
            // type's default value, and that default is what gets selected.
            factoryAllList.AddFirst(new FactoryDto{FCode = "",FName = ""});
            // The factory lookup has one more row than the service returned, the blank entry at
            // the start. For example, three factories give four lookup rows.
            AutoOptimizationFactoryLookUpEdit.Properties.DataSource    = factoryAllList;
            AutoOptimizationFactoryLookUpEdit.Properties.DisplayMember = "FName";
            AutoOptimizationFactoryLookUpEdit.Properties.ValueMember   = "Id";
            AutoOptimizationFactoryLookUpEdit.Properties
                                          .Columns.Add(new LookUpColumnInfo("FName",
                                                                            L["CustomMenu::CustomizeMenu:Name"]));
            // This parses the stored factory id, or the random one from above, which then selects
            // nothing.
            AutoOptimizationFactoryLookUpEdit.EditValue = Guid.Parse(dto.OffCutOptimizationAutoSettingDto.AutoOptimizationFactory);

            // DataSource, DisplayMember and ValueMember are set before EditValue is assigned, so
            // the stored Id resolves to a list row and its display text.
            offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.Properties.DataSource    = optimizationTypeListDatas;
            offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.Properties.DisplayMember = "OptimizationTypeName";
            offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.Properties.ValueMember   = "Id";
            offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.Properties
                                         .Columns.Add(new LookUpColumnInfo("OptimizationTypeName",
                                                                           L["CustomMenu::CustomizeMenu:Name"]));

            // The path DTO is mapped to a new OffcutOptimizePathViewModel. Edits made through
            // bindingSource1 land on this mapped object, not on dto.
            var offCutOptimizationPathSettingViewModel =
                _objectMapper
                    .Map<OffCutOptimizationPathSettingDto, OffcutOptimizePathViewModel>(dto
                       .OffCutOptimizationPathSettingDto);
            // Path settings are shown through a binding source, while the base settings below are
            // copied into each editor by hand. Edits to the base settings therefore reach the view
            // model only if they are read back from the editors.
            bindingSource1.DataSource = offCutOptimizationPathSettingViewModel;

            // The base view model is mapped after the empty ids were replaced. Any of those id
            // fields that the mapping copies carry the placeholder values rather than empty
            // strings.
            var offCutOptimizationBaseSettingViewModel =
                _objectMapper
                    .Map<OffCutOptimizationBaseSettingDto, OffCutOptimizationBaseSettingViewModel>(dto
                       .OffCutOptimizationBaseSettingDto);
            // The optimization type is stored as the enum member name, which matches the Id
            // strings built in the loop above.
            offcutOptimizeSettingControl1.OptimizationTypeLookUpEdit.EditValue = offCutOptimizationBaseSettingViewModel
                                                                                .GroupOptimizeSettingDto
                                                                                .OptimizationType;
            // The optimization type and the custom value are read from the base view model. The
            // remaining base fields below are read from dto directly.
            offcutOptimizeSettingControl1.CustomOptimizationValueTextEdit.EditValue = offCutOptimizationBaseSettingViewModel
                                                                                     .GroupOptimizeSettingDto
                                                                                     .CustomOptimizationValue;

            // ImportFileCode was filled earlier whenever it was empty, so this branch parses
            // either the stored id or the random placeholder.
            if (!string.IsNullOrWhiteSpace(dto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto
                                              .ImportFileCode))
            {
                offcutOptimizeSettingControl1.ImportFileCodeLookUpEdit.EditValue
                    = Guid.Parse(dto.OffCutOptimizationBaseSettingDto.GroupOptimizeSettingDto
                                    .ImportFileCode);
            }


            // The text edits receive the stored values as they are. No range check or conversion
            // happens here, so each editor shows whatever the service returned.
            offcutOptimizeSettingControl1.CSVPartsSawPictureUpiColumnTextEdit.EditValue = dto
                                                                                        .OffCutOptimizationBaseSettingDto
                                                                                        .GroupOptimizeSettingDto
                                                                                       .CSVPartsSawPictureUpiColumn;
            offcutOptimizeSettingControl1.StayInStoreDataClearTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                     .GroupOptimizeSettingDto
                                                                                     .StayInStoreDataClear;

            offcutOptimizeSettingControl1.MinuteTimeOutTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                              .GroupOptimizeSettingDto.MinuteTimeOut;


            offcutOptimizeSettingControl1.OffcutMaxUseCountTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupOptimizeSettingDto.OffcutMaxUseCount;
            // From here down to the virtual offcut size, each editor reads one property of
            // GroupOptimizeSettingDto. That DTO group shares its name with the
            // GroupOptimizeSetting caption and policy.
            offcutOptimizeSettingControl1.CsvIsTableHeaderCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                   .GroupOptimizeSettingDto.CsvIsTableHeader;
            offcutOptimizeSettingControl1.IsCombineCsvCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                               .GroupOptimizeSettingDto.IsCombineCsv;
            offcutOptimizeSettingControl1.IsRemainMaterialCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                   .GroupOptimizeSettingDto.IsRemainMaterial;
            offcutOptimizeSettingControl1.CsvContainParamCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                  .GroupOptimizeSettingDto.CsvContainParam;
            offcutOptimizeSettingControl1.IsLockOutStorageCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                   .GroupOptimizeSettingDto.IsLockOutStorage;

            offcutOptimizeSettingControl1.IsGenerateSawFolderCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                      .GroupOptimizeSettingDto.IsGenerateSawFolder;
            offcutOptimizeSettingControl1.IsMergeBoardReportCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                     .GroupOptimizeSettingDto.IsMergeBoardReport;
            offcutOptimizeSettingControl1.IsSplitSawFileCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupOptimizeSettingDto.IsSplitSawFile;
            offcutOptimizeSettingControl1.ReuseOptimizationSelectOffcutCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupOptimizeSettingDto.ReuseOptimizationSelectOffcut;
            offcutOptimizeSettingControl1.textEditVirtualOffcutSize.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupOptimizeSettingDto.VirtualOffcutSize;


            // No printer list is loaded for this combo box in this method; it only receives the
            // stored printer value.
            offcutOptimizeSettingControl1.OffCutLabelPrinterComboBoxEdit.EditValue = dto
                                                                                    .OffCutOptimizationBaseSettingDto
                                                                                    .GroupOffcutLabelDto
                                                                                    .OffCutLabelPrinter;
            // This parses the report id again after the DataSource is set above. Assigning
            // EditValue after the items exist lets the lookup match the row.
            if (!string.IsNullOrWhiteSpace(dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto
                                              .OffCutLabelReport))
            {
                offcutOptimizeSettingControl1.OffCutLabelReportLookUpEdit.EditValue
                    = Guid.Parse(dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto
                                    .OffCutLabelReport);
            }

            offcutOptimizeSettingControl1.ScanInStoreAutoPrintTagCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.ScanInStoreAutoPrintTag;

            offcutOptimizeSettingControl1.LabelPrinterQueueIPAddresstextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto.GroupOffcutLabelDto.LabelPrinterQueueIPAddress;
            // The seven arithmetic values (saw radius, the four board edges, offcut size and small
            // strip value) come from GroupArithmeticDto. They are shown as stored, with no unit
            // conversion or rounding in this method.
            offcutOptimizeSettingControl1.SawRadiusTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                           .GroupArithmeticDto.SawRadius;
            offcutOptimizeSettingControl1.BoardBottomEdgeTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupArithmeticDto.BoardBottomEdge;
            offcutOptimizeSettingControl1.BoardLeftEdgeTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                               .GroupArithmeticDto.BoardLeftEdge;
            offcutOptimizeSettingControl1.BoardRightEdgeTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                .GroupArithmeticDto.BoardRightEdge;
            offcutOptimizeSettingControl1.BoardTopEdgeTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                              .GroupArithmeticDto.BoardTopEdge;
            offcutOptimizeSettingControl1.OffCutSizeTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                            .GroupArithmeticDto.OffCutSize;
            offcutOptimizeSettingControl1.SmallStripValueTextEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupArithmeticDto.SmallStripValue;

            // The scan settings come from GroupOffcutScanDto. IsBatchPlanNoOutStore is also read
            // from this scan group, not from the optimize group.
            offcutOptimizeSettingControl1.IsCombinationScanOffCutCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                          .GroupOffcutScanDto
                                                                                          .IsCombinationScanOffCut;


            offcutOptimizeSettingControl1.AppManualScanInStoreCheckEdit.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                       .GroupOffcutScanDto
                                                                                       .AppManualScanInStore;
            offcutOptimizeSettingControl1.AppIsContinuousScanInStoreCheckEdit1.EditValue = dto.OffCutOptimizationBaseSettingDto
                                                                                 .GroupOffcutScanDto
                                                                                 .AppIsContinuousScanInStore;
            // The hint time and the hint window width, height and font size are copied as stored.
            // This method applies none of them to any window.
            offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintTime.EditValue =
                dto.OffCutOptimizationBaseSettingDto
                   .GroupOffcutScanDto.OffcutOutorInStoreHintTime;
            offcutOptimizeSettingControl1.IsBatchPlanNoOutStorecheckEdit.EditValue =
                dto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.IsBatchPlanNoOutStore;
            offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormWidth.EditValue =
                dto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormWidth;
            offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormHeight.EditValue =
                dto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormHeight;
            offcutOptimizeSettingControl1.textEditOffcutOutorInStoreHintWinFormFontSize.EditValue =
                dto.OffCutOptimizationBaseSettingDto.GroupOffcutScanDto.OffcutOutorInStoreHintWinFormFontSize;
            // The automatic view model is mapped from the DTO after its three ids were filled in
            // above. If its mapping copies those fields, it receives the placeholder strings
            // wherever they were used.
            var offCutOptimizationAutoSettingViewModel =
                _objectMapper
                    .Map<OffCutOptimizationAutoSettingDto,
                        OffCutOptimizationAutoSettingViewModel>(dto.OffCutOptimizationAutoSettingDto);
            // Auto and CSV task settings are bound through their own binding sources, separate
            // from the path source.
            bindingSource6.DataSource = offCutOptimizationAutoSettingViewModel;

            // The CSV task settings get their own view model on bindingSource7. Nothing in this
            // method copies them into single editors.
            var offCutOptimizationCsvTaskSettingViewModel =
                _objectMapper
                    .Map<OffCutOptimizationCsvTaskSettingDto,
                        OffCutOptimizationCsvTaskSettingViewModel>(dto.OffCutOptimizationCsvTaskSettingDto);
            bindingSource7.DataSource = offCutOptimizationCsvTaskSettingViewModel;

            // The parameter sets are loaded last, after all settings editors are filled. A failure
            // here leaves the settings shown but the grid and its combo boxes unbound.
            var paramResult =
                await _optimizeParamSettingsAppService.GetListAsync(new GetOptimizeParamSettingsInput());
            var paramViewModels =
                _objectMapper
                   .Map<IReadOnlyList<OptimizeParamSettingDto>, BindingList<OptimizeParamSettingViewModel>>(paramResult
                       .Items);
            // Parameter sets are mapped into a BindingList so rows added or removed in the grid
            // reach the collection.
            GridViewOptimizeParamSetting.DataSource = paramViewModels;

            // The OptParameters column in the parameter grid is edited through a combo box filled
            // with PartOptParamCode values. The cell stores a code string, not the Id used by the
            // auto-optimization lookup.
            var textEditSawRadius = gridView1.Columns.FirstOrDefault(t => t.FieldName == "OptParameters");
            // When the grid has no OptParameters column at this point, FirstOrDefault returns
            // null. The column then keeps its default editor and no code list is added.
            if (textEditSawRadius != null)
            {
                // A new RepositoryItemComboBox is created and made the column's editor. AutoHeight
                // is off so the editor does not size its own height.
                RepositoryItemComboBox repoItemCmbYieldCalcMethod = new RepositoryItemComboBox();
                repoItemCmbYieldCalcMethod.AutoHeight            = false;
                repoItemCmbYieldCalcMethod.Mask.EditMask         = "d";
                // The codes are added after ColumnEdit is set. The column refers to this same
                // repository item object, so the added codes still appear in its drop-down.
                textEditSawRadius.ColumnEdit                     = repoItemCmbYieldCalcMethod;
                // The list reuses optResult from the auto-optimization lookup, so both editors
                // offer the same parameter sets as they were at load time.
                repoItemCmbYieldCalcMethod.Items.AddRange(optResult.Items.Select(t => t.PartOptParamCode).ToList());
            }
            // The SawParameters column works the same way, using PartSawParamCode values from
            // sawResult.
            var textEditSawRadius1 = gridView1.Columns.FirstOrDefault(t => t.FieldName == "SawParameters");
            // The same null check applies here: without a SawParameters column no combo box is
            // created.
            if (textEditSawRadius1 != null)
            {
                RepositoryItemComboBox repoItemCmbYieldCalcMethod = new RepositoryItemComboBox();
                repoItemCmbYieldCalcMethod.AutoHeight            = false;
                repoItemCmbYieldCalcMethod.Mask.EditMask         = "d";
                textEditSawRadius1.ColumnEdit                     = repoItemCmbYieldCalcMethod;
                // Codes that are added later appear here only after the view is bound again.
                repoItemCmbYieldCalcMethod.Items.AddRange(sawResult.Items.Select(t => t.PartSawParamCode).ToList());
            }
        }
    }
}
