/*
 * Backs a settings screen whose tabs edit sections of one split-order settings object: import
 * rules, automatic import, manual import, edge process, JSON check, file sync and report export.
 * IsEnableLayoutControlItem reads the license's role list and several permission policies. It uses
 * them to show or hide groups and tab pages, and, when the tenant-settings lock policy is granted,
 * to disable every layout item whose bound field is on that tab's lock list. Each save handler
 * validates its own layout, fetches the full settings through
 * _splitOrderSettingsAppService.GetAsync, replaces only its own sub-DTO mapped from the tab's view
 * model, and writes the whole object back with UpdateAsync. A blocking overlay covers the control
 * while a save runs and is closed in a finally block.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.CustomMenu;
using Fentavan.MessageService;
using Fentavan.Report;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.ImportOrders;
using Fentavan.SplitOrder.Settings;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using System;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp;
using Volo.Abp.Caching;
using Volo.Abp.DependencyInjection;
using Volo.Abp.IdentityModel;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Threading;
using Volo.Abp.Validation;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using Volo.Abp.Json;
using DevExpress.XtraTab;
using DevExpress.Data.Mask;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
	public partial class ImportOrderSettingView : XtraUserControl, ITransientDependency
	{
		#region Privates
		/// <summary>
		/// 是否现实选项卡
		/// </summary>
		private async Task IsEnableLayoutControlItem()
		{
			// Does three things, each from the license and policies as they stand at call time:
			// sets group visibility in the import-rules layout, locks items in every tab when
			// tenant settings are disabled, and shows the JSON-check and edge-process tab pages.
			// Each of those two pages is shown when at least one of its listed policies is
			// granted, with || short-circuiting so later policies are queried only after earlier
			// ones are refused.
			var licenseManage = await _licenseManageAppService.GetLicenseManageAsync();

			//判断是否拥有物料计算菜单
			var isEnableMaterialCalutation = licenseManage.RoleLists.Contains("MaterialCalculation.MaterialCalculations");

			//是否禁用租户设置
			var disableTenantSettings = await _dogLicenseManager.IsGrantedPolicyAsync("SplitOrder.Basic.ImportOrderSettings.DisableTenantSettings");

			//导单设置
			foreach (var baseItem in importOrderSettingControl1.dataLayoutControl1.Items)
			{
				// Groups are matched by their Name string, so a group renamed in the designer no
				// longer matches and keeps its designer visibility.
				if (baseItem is LayoutControlGroup layoutGroup)
				{
					if (layoutGroup.Name == "autoGroupForQuote")
					{
						// The quote group is shown when either quote policy is granted; because ||
						// short-circuits, the second policy is queried only when the first is
						// refused.
						layoutGroup.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteTypeDataSources")
							|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.QuoteTypeElements")) ? LayoutVisibility.Always : LayoutVisibility.Never;
					}
					else if (layoutGroup.Name == "autoGroupForPackage")
                    {
						// The package group depends on a single policy; like the quote group, this
						// check runs whether or not tenant settings are locked.
						layoutGroup.Visibility = (await _applicationConfigurationProvider.IsGrantedPolicyAsync("Package.Basic.PackageRules")) ? LayoutVisibility.Always : LayoutVisibility.Never;

					}
				}

				// Locking is all-or-nothing per policy: when the policy is refused, nothing below
				// runs and every item keeps its designer Enabled state.
				if (disableTenantSettings)
				{
					// Only the first data binding of the hosted control is consulted; items with
					// no control or no bindings are skipped and stay as designed.
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
					    && item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Matching uses the binding's field name as a literal string. Renaming a
						// view-model property therefore drops it from the lock list with no
						// compile error, and because each tab has its own list, a new field must
						// be added to the list of every tab that shows it.
						switch (bindingField)
						{
							// This shared block of names is repeated in every tab's list; the
							// import-rules list also locks EnableImportItemDetailMetals,
							// EnableSavePartXmlZip, UnitOfMeasureConversion and EnableSavePXM at
							// its end.
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "EnableFilterEmptyKernelName":
							case "EnableImportItemDetailMetals":
							case "EnableSavePartXmlZip":
							case "UnitOfMeasureConversion":
							case "EnableSavePXM":
								{
									// Disabling leaves the item visible with its bound value shown
									// but not editable.
									item.Enabled = false;
									break;
								}
						}
					}
				}
			}

			//自动导单
			foreach (var baseItem in dataLayoutControlAutomaticSplitOrder.Items)
			{
				// Automatic import tab: same rule, first binding's field name checked against this
				// tab's own list.
				if (disableTenantSettings)
				{
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
						&& item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Besides the shared names, this list adds IsComputMaterialCalculation,
						// IsAutomaticEnterOptimizeQueue, CheckMachineMprFile,
						// IsSplitOrderIndependenceDatabase and IsCheckPartRows, and has none of
						// the four import-rules-only names.
						switch (bindingField)
						{
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "IsComputMaterialCalculation":
							case "IsAutomaticEnterOptimizeQueue":
							case "EnableFilterEmptyKernelName":
							case "CheckMachineMprFile":
							case "IsSplitOrderIndependenceDatabase":
							case "IsCheckPartRows":
								{
									item.Enabled = false;
									// The two material-calculation items are also shown only when
									// the license's RoleLists contains the material-calculation
									// entry. Because this sits inside the lock branch, their
									// visibility is set only when tenant settings are disabled;
									// otherwise both keep their designer visibility.
									if (bindingField == "IsComputMaterialCalculation"
										|| bindingField == "IsAutomaticEnterOptimizeQueue")
										item.Visibility = isEnableMaterialCalutation ? LayoutVisibility.Always : LayoutVisibility.Never;
									break;
								}
						}
					}
				}
			}

			//手动导单
			foreach (var baseItem in dataLayoutControlManualImportOrder.Items)
			{
				// Manual import tab, locked by the same rule.
				if (disableTenantSettings)
				{
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
						&& item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Adds EnableReplaceOrderIdFromFileName and CamPostRootPath to the shared
						// names.
						switch (bindingField)
						{
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "EnableFilterEmptyKernelName":
							case "EnableReplaceOrderIdFromFileName":
							case "CamPostRootPath":
								{
									item.Enabled = false;
									break;
								}
						}
					}
				}
			}

			// Edge process tab, locked by the same rule.
			foreach (var baseItem in dataLayoutControlEdgeProcess.Items)
			{
				if (disableTenantSettings)
				{
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
						&& item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Adds NCGrooveKnifeNo and RemoveMPRKinfieMachine to the shared names.
						switch (bindingField)
						{
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "EnableFilterEmptyKernelName":
							case "NCGrooveKnifeNo":
							case "RemoveMPRKinfieMachine":
								{
									item.Enabled = false;
									break;
								}
						}
					}
				}
			}

			// JSON check tab, locked by the same rule.
			foreach (var baseItem in dataLayoutControlJsonCheck.Items)
			{
				if (disableTenantSettings)
				{
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
						&& item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Uses only the shared names, ending at EnableFilterEmptyKernelName.
						switch (bindingField)
						{
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "EnableFilterEmptyKernelName":
								{
									item.Enabled = false;
									break;
								}
						}
					}
				}
			}

			// File sync tab, locked by the same rule.
			foreach (var baseItem in dataLayoutControlFileSync.Items)
			{
				if (disableTenantSettings)
				{
					if (baseItem is LayoutControlItem item && item.Control != null
						&& item.Control.DataBindings.Count > 0
						&& item.Control.DataBindings[0].BindingMemberInfo.BindingField is string bindingField)
					{
						// Uses only the shared names, the same set as the JSON check tab.
						switch (bindingField)
						{
							case "EnableDwg":
							case "EnableEdge":
							case "EnableHole":
							case "EnableSlot":
							case "EnableMetalBarcodeUnqiue":
							case "EnableSameMetalBarcodeUnqiue":
							case "EnableShowAssemblyDrawing":
							case "EnableMachineRotation":
							case "EnableManualAudit":
							case "EnableGenerateQuotation":
							case "EnableLongTimePackageOptimization":
							case "EnableImportMprFile":
							case "RowIdField":
							case "HoleBoard":
							case "CabinetAssemblyField":
							case "EnableImportMetalOrder":
							case "KeepPXM":
							case "CompareHistory":
							case "EnableGenerateNC":
							case "EnableScplusstaerPara":
							case "RemedyOrderField":
							case "EnableSumMetalByPart":
							case "RemedyOrderHeaderField":
							case "EnableSumMetalByOrder":
							case "EnablePartEdgeField":
							case "EnableTopSurfaceField":
							case "EnableDrawerSizeField":
							case "DatabaseSynchronizationFilePath":
							case "DatabaseSynchronizationDownloadPath":
							case "EnablePartEdge":
							case "EnableTopSurface":
							case "EnableDrawerSize":
							case "ComponentAssemblyField":
							case "packageOptimizationSettingType":
							case "GrooveXBroad":
							case "GrooveYBroad":
							case "ErrorReduction":
							case "ErrorAdd":
							case "BottomErrorReduction":
							case "BottomErrorAdd":
							case "HErrorReduction":
							case "HErrorAdd":
							case "StandardSlotDistances":
							case "EdgeProcessMatchErrorRangeValue":
							case "EnableNoMprGenerateEdgeProgram":
							case "EnableNonRectangularEdgeProgram":
							case "EnableNonRectangularGeneration":
							case "IsAutomaticImportCheckOrderlogging":
							case "IsDeleteImportTxtFile":
							case "IsDisplayAutosSplitOrderXMLData":
							case "EnableImportOrderReadRegister":
							case "EnableCNCCheck":
							case "EnableImportOrderFailedUpdateStatus":
							case "JsonCheckPath":
							case "IsCheckJsonWithAutoSplitOrder":
							case "IsMapRowId":
							case "SkipMapGoodCode":
							case "WccSizeConfigPath":
							case "JsonFieldColor":
							case "JsonFieldMaterial":
							case "JsonFieldHingeType":
							case "JsonFieldRailType":
							case "EnableImorderPath":
							case "EnableMPRPath":
							case "TargetImorderPath":
							case "TargetMPRPath":
							case "SourceMPRPath":
							case "MprHistoryPath":
							case "IsUpdateStandardPart":
							case "CupboardPath":
							case "BathroomPath":
							case "SplitPaths":
							case "WccStations":
							case "WorkStartTime":
							case "WorkEndTime":
							case "EnableFilterEmptyKernelName":
								{
									item.Enabled = false;
									break;
								}
						}
					}
				}
			}
			//JSONCheck
			xtraTabPageJsonCheck.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("JsonCheck.JsonCheckPageConfig")
				|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("JsonCheck.JsonCheckBaseData")
				|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("JsonCheck.JsonCheckResultQuery")
				|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("JsonCheck.JsonCheckRule");

			//封边工艺
			xtraTabPageEdgeProcess.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Edge.EdgePrograms")
				|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("Edge.EdgeProcessTemplates")
				|| await _applicationConfigurationProvider.IsGrantedPolicyAsync("Edge.EdgeGroovePrograms");

		}
		#endregion

		#region 导单规则
		/// <summary>
		/// Saves the import-rules tab. How the three package flags are stored depends on
		/// _dogLicenseManager.CheckKeyVersionAsync, which is read here as a boolean property and
		/// not awaited.
		/// </summary>
		private async void btnImportOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			// If validation fails, nothing is fetched or saved and no overlay is shown.
			if (DataLayoutControlHelper.ValidationConrol(importOrderSettingControl1.dataLayoutControl1))
			{
				// The handle is closed in finally, so the overlay is removed on the early return
				// below and also when GetAsync or UpdateAsync throws.
				var splashHandle = SplashScreenManager.ShowOverlayForm(this);
				try
				{
				// Fetches the whole stored settings object so the other sections are written back
				// as they were. Edits made in other tabs but not yet saved are not part of this
				// update.
				var query = await _splitOrderSettingsAppService.GetAsync();
				// The bound view model is what gets mapped; nothing is read from the editors
				// directly, so values must already be pushed through the bindings.
				var vm = importOrderSettingControl1.dataLayoutControl1.DataSource as ImportOrderSettingViewModel;

				//智能版
				if (_dogLicenseManager.CheckKeyVersionAsync)
				{
					// In this branch the three package flags are edited one by one and saving all
					// three set together is refused; any two of them may still be saved together.
					if(vm.EnablePackageOptimization && vm.EnableAllGeneratePackage && vm.GenerateOptimizeToManualPackage)
                    {
						// The message is shown and the user stays on the tab with their edits
						// intact.
						XtraMessageBox.Show(L["SplitOrder::CannotBeSelectedSimultaneously"]);
						// Returns before UpdateAsync, so nothing is saved and no success toast
						// appears; finally still closes the overlay.
						return;
					}


					// The mapped DTO replaces the previous import-order section wholesale,
					// including the three package flags exactly as the view model holds them.
					query.ImportOrderSettingDto = _objectMapper.Map<ImportOrderSettingViewModel, ImportOrderSettingDto>(vm);
					// Writes the whole settings object back, with the other sections as fetched
					// above.
					await _splitOrderSettingsAppService.UpdateAsync(query);
				}
				//map版
				else
				{
					// In this branch the single enum packageOptimizationSettingType decides the
					// flags, so whatever the mapper copied into the three booleans is overwritten
					// below.
					query.ImportOrderSettingDto = _objectMapper.Map<ImportOrderSettingViewModel, ImportOrderSettingDto>(vm);

					// Example: choosing EnableAllGeneratePackage stores EnableAllGeneratePackage =
					// true, EnablePackageOptimization = true, GenerateOptimizeToManualPackage =
					// false; either generate mode also turns package optimization on.
					if (vm.packageOptimizationSettingType == PackageOptimizationSettingType.EnableAllGeneratePackage)
					{
						query.ImportOrderSettingDto.EnableAllGeneratePackage = true;
						query.ImportOrderSettingDto.EnablePackageOptimization = true;
						query.ImportOrderSettingDto.GenerateOptimizeToManualPackage = false;
					}
					else if (vm.packageOptimizationSettingType == PackageOptimizationSettingType.GenerateOptimizeToManualPackage)
					{
						// Manual-package mode: GenerateOptimizeToManualPackage and
						// EnablePackageOptimization on, EnableAllGeneratePackage off, so the two
						// generate flags are never both set in this branch.
						query.ImportOrderSettingDto.GenerateOptimizeToManualPackage = true;
						query.ImportOrderSettingDto.EnablePackageOptimization = true;
						query.ImportOrderSettingDto.EnableAllGeneratePackage = false;
					}
					else if (vm.packageOptimizationSettingType == PackageOptimizationSettingType.EnablePackageOptimization)
					{
						// Optimization alone: EnablePackageOptimization on and both generate flags
						// off.
						query.ImportOrderSettingDto.GenerateOptimizeToManualPackage = false;
						query.ImportOrderSettingDto.EnablePackageOptimization = true;
						query.ImportOrderSettingDto.EnableAllGeneratePackage = false;
					}
					else
					{
						// Any other enum value, including one not named above, turns all three
						// flags off.
						query.ImportOrderSettingDto.GenerateOptimizeToManualPackage = false;
						query.ImportOrderSettingDto.EnablePackageOptimization = false;
						query.ImportOrderSettingDto.EnableAllGeneratePackage = false;
					}

					// Saves only after the flags are settled, so the stored flags always match one
					// of the four cases above.
					await _splitOrderSettingsAppService.UpdateAsync(query);
				}

				
				// The success toast is shown only after UpdateAsync has completed.
				ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
				}
				finally
				{
					// Runs on success, on the early return and on exceptions alike.
					SplashScreenManager.CloseOverlayForm(splashHandle);
				}
			}
		}
		#endregion

		#region 自动导单
		/// <summary>
		/// Saves the automatic import tab with the same fetch, replace-section and update sequence;
		/// only AutomaticSplitOrderSettingDto changes.
		/// </summary>
		private async void btnAutomaticSplitOrder_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A failed validation leaves the stored settings untouched and shows no overlay.
			if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlAutomaticSplitOrder))
			{
				// Closed in finally, so the overlay also goes away if either service call throws.
				var splashHandle = SplashScreenManager.ShowOverlayForm(this);
				try
				{
				// Fetched fresh so the other sections are written back as stored, not as they may
				// be edited in other tabs.
				var query = await _splitOrderSettingsAppService.GetAsync();
				// The view model comes from the tab's binding source, not from the layout's
				// DataSource as in the import-rules save.
				var vm = bindingSourceAutomaticSplitOrder.DataSource as AutomaticSplitOrderSettingViewModel;

				// The mapped DTO replaces the whole automatic-import section.
				query.AutomaticSplitOrderSettingDto = _objectMapper.Map<AutomaticSplitOrderSettingViewModel, AutomaticSplitOrderSettingDto>(vm);
				// Set after mapping from the enum's underlying integer, overriding whatever the
				// mapper produced for this field; an enum member whose value is 2 is stored as 2.
				query.AutomaticSplitOrderSettingDto.FreeContourParameters = (int)vm.FreeContourParametersType;

				// Sends the full object, with this section replaced and the rest as fetched.
				await _splitOrderSettingsAppService.UpdateAsync(query);

				// Reached only when UpdateAsync completes without throwing.
				ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
				}
				finally
				{
					// Runs on success and on exceptions alike.
					SplashScreenManager.CloseOverlayForm(splashHandle);
				}
			}
		}
		#endregion

		#region 报告导出
		/// <summary>
		/// Saves the report export tab with the same fetch, replace-section and update sequence;
		/// only ReportExportSettingDto changes, with no extra field handling after mapping.
		/// </summary>
		private async void btnReportExport_ItemClick(object sender, ItemClickEventArgs e)
		{
			// A failed validation leaves the stored settings untouched and shows no overlay.
			if (DataLayoutControlHelper.ValidationConrol(dataLayoutControlReportExport))
			{
				// Closed in finally, so the overlay also goes away if either service call throws.
				var splashHandle = SplashScreenManager.ShowOverlayForm(this);
				try
				{
				// Fetched fresh so the other sections are written back as stored.
				var query = await _splitOrderSettingsAppService.GetAsync();
				// The view model comes from this tab's own binding source.
				var vm = bindingSourceReportExport.DataSource as ReportExportSettingViewModel;

				// The mapped DTO replaces the whole report-export section.
				query.ReportExportSettingDto = _objectMapper.Map<ReportExportSettingViewModel, ReportExportSettingDto>(vm);
				// Sends the full object, with this section replaced and the rest as fetched.
				await _splitOrderSettingsAppService.UpdateAsync(query);

				// Reached only when UpdateAsync completes without throwing.
				ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
				}
				finally
				{
					// Runs on success and on exceptions alike.
					SplashScreenManager.CloseOverlayForm(splashHandle);
				}
			}
		}
		#endregion
	}
}
