/*
 * Builds a ribbon group of configurable buttons for a grid, tile or tree view, and runs each
 * button's configured action when it is clicked. The private AddDynamicCustomizeButtonAsync
 * fetches button definitions for a permission key and creates one BarButtonItem per definition. It
 * stores a view model holding the definition and the host view in each button's Tag.
 * Button_ItemClick reads that Tag and takes a key value from the focused row through
 * GetParameterValueByKey. It then dispatches on ButtonType to export, preview, print, report
 * output, an API-backed report or a SQL statement, and may afterwards send an IPC event and show a
 * result query's value.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTreeList;
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.EventHubs.IPCEvents;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Enums;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Report.ReportOutput.Dto;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.MultiTenancy;
using static DevExpress.XtraEditors.XtraMessageBox;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services
{
    public class AddDynamicButtonService : IAddDynamicButtonService, ITransientDependency
    {
        private readonly ICustomizeButtonsAppService _customizeButtonAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly ILocalizationConfiguration L;
        private readonly IDatabaseProgramConfigurationsAppService _databaseProgramConfigurationsAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly IIPCEventAppService _iIPCEventAppService;
        private readonly UploadSalesOrderFileManager _uploadSalesOrderFileManager;
        private readonly IJsonSerializer _jsonSerializer;

        public AddDynamicButtonService(ICustomizeButtonsAppService customizeButtonsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider, 
            ILocalizationConfiguration l, 
            IDatabaseProgramConfigurationsAppService databaseProgramConfigurationsAppService,
            IReportOutputLocalService reportOutputLocalService,
            IIPCEventAppService iPCEventAppService,
            UploadSalesOrderFileManager uploadSalesOrderFileManager,
            IJsonSerializer jsonSerializer
            )
        {
            _jsonSerializer= jsonSerializer;
            _uploadSalesOrderFileManager = uploadSalesOrderFileManager;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _customizeButtonAppService= customizeButtonsAppService;
            _databaseProgramConfigurationsAppService=databaseProgramConfigurationsAppService;
            _reportOutputLocalService = reportOutputLocalService;
            _iIPCEventAppService= iPCEventAppService;
        }

        /// <summary>
        /// Wraps the grid view in a loading view model so the shared private overload can build the
        /// buttons; the tile and tree overloads below do the same for their view types.
        /// </summary>
        public async Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, GridView gridView)
        {
            var viewModel = new CustomizeButtonLoadingViewModel()
            {

                GridView = gridView
            };


            await AddDynamicCustomizeButtonAsync(permissionKey, ribbonPage, viewModel);
        }

        public async Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, TileView titleView)
        {
            var viewModel = new CustomizeButtonLoadingViewModel()
            {

                TileView= titleView
            };

            await AddDynamicCustomizeButtonAsync(permissionKey, ribbonPage, viewModel);
        }


        public async Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, TreeList treeList)
        {
            var viewModel = new CustomizeButtonLoadingViewModel()
            {
                TreeList=treeList
            };

            await AddDynamicCustomizeButtonAsync(permissionKey, ribbonPage, viewModel);
        }

        public async Task AddDynamicCustomizeButtonAsync(RibbonPage ribbonPage)
        {
        }

        /// <summary>
        /// Shows a button when the current user has any role listed in the comma-separated
        /// RolePermission or is named in UserPermission. For example, RolePermission "admin, sales"
        /// trims to ["admin","sales"], so a user with role "sales" passes. Null or empty permission
        /// strings are replaced with string.Empty on the DTO itself before splitting.
        /// </summary>
        private async Task<Boolean> CheckButtonPermission(CustomizeButtonDto dto)
        {


            var user = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            if (dto.RolePermission.IsNullOrEmpty())
            {
                dto.RolePermission = string.Empty;
            }
            if (dto.UserPermission.IsNullOrEmpty())
            {
                dto.UserPermission = string.Empty;
            }
            var rolePermission = dto.RolePermission.Split(",").Select(x => x.Trim());
            var userPermission = dto.UserPermission.Split(",").Select(x => x.Trim());
            // Role and user-name matches are exact, case-sensitive string comparisons after
            // trimming around each comma.
            if (user.Roles.Intersect(rolePermission).Count() > 0 || userPermission.Contains(user.UserName)) { return true; } else { return false; }
        }

        /// <summary>
        /// Handles clicks for every dynamic button. Its per-button state comes only from the Tag
        /// set in AddDynamicCustomizeButtonAsync, and the grid or tree view it refers to is shared
        /// with all buttons built in the same call.
        /// </summary>
        private async void Button_ItemClick(object sender, ItemClickEventArgs e)
        {

            var viewModel = e.Item.Tag as CustomizeButtonLoadingViewModel;

            if (viewModel==null)
            {

                // This is thrown before the try block, so the catch below does not turn it into a
                // message box.
                throw new UserFriendlyException("CustomizeButtonLoadingViewModel is Null");
            }

            var dto = viewModel.CustomizeButtonDto;

            var _gridView = viewModel.GridView;
            var _treeList = viewModel.TreeList;
            // Only grid and tree views get a loading panel; a tile view has none shown or hidden
            // here.
            if (_gridView != null)
            {
                _gridView.ShowLoadingPanel();
            }
            if (_treeList != null)
            {
                _treeList.ShowLoadingPanel();
            }

            try
            {
                // Stays empty when the button has no ParameterName, and that empty value is still
                // passed to reports, IPC and SQL.
                string keyValue = string.Empty;
                if (!string.IsNullOrEmpty(dto.ParameterName))
                {
                    keyValue = GetParameterValueByKey(dto.ParameterName, viewModel);
                }

                switch (dto.ButtonType)
                {
                    case ButtonType.ExportReport:
                        {

                            if (!dto.ExportFileType.HasValue)
                            {
                                throw new UserFriendlyException((string)L["BasicSetup::ExportFileTypeIsNullMsg"]);
                            }

                            if (string.IsNullOrEmpty(dto.ExportFilePath))
                            {
                                throw new UserFriendlyException(((string)L["BasicSetup::ExportFilePathIsNullOrNotExistMsg"]).FormatWith(dto.ExportFilePath));
                            }

                            // The raw configured path is created first, before any placeholder
                            // resolution below.
                            DirectoryHelper.CreateDirectory(dto.ExportFilePath);
                            var reportOutputData = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(dto.ReportName, dto.ParameterName, keyValue, null);

                            if (reportOutputData.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                            {


                                // Default file name is key, button name and enum name. For
                                // example, key "SO001", button "Invoice" and type Pdf give
                                // "SO001_Invoice.Pdf" inside ExportFilePath.
                                var filePathAndName = Path.Combine(dto.ExportFilePath, keyValue + "_" + dto.ButtonName + "." + dto.ExportFileType.ToString());

                                StiReport report = reportOutputData.Data as StiReport;

                                // If either ReportName or ExportFilePath contains a "{{...}}"
                                // placeholder, both are resolved through GetReportNameAndPath
                                // against the report's data store. The resolved report name
                                // replaces the key_button file name.
                                if ((dto.ReportName.Contains("{{") && dto.ReportName.Contains("}}")) || (dto.ExportFilePath.Contains("{{") && dto.ExportFilePath.Contains("}}")))
                                {
                                    DirectoryHelper.CreateDirectory(dto.ExportFilePath.GetReportNameAndPath(report.DataStore));
                                    filePathAndName = Path.Combine(dto.ExportFilePath.GetReportNameAndPath(report.DataStore),dto.ReportName.GetReportNameAndPath(report.DataStore) + "." + dto.ExportFileType.ToString());
                                }


                                report.Render();
                                // The export format is chosen from the lower-cased enum name, and
                                // the settings object from getExportSettingAsync matches that
                                // type.
                                report.ExportDocument(dto.ExportFileType.Value.ToString().ToLower().GetExportFormate(), filePathAndName, getExportSettingAsync(dto.ExportFileType.Value));
                                // The upload manager returns immediately when no upload field is
                                // configured, so plain exports skip the upload.
                                await _uploadSalesOrderFileManager.UploadSalesOrderFileAsync(filePathAndName, keyValue, dto.UploadSalesOrderField);

                                DevExpress.XtraEditors.XtraMessageBox.Show((string)L["BasicSetup::ExportReportSuccessfullySavedMsg"]);

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(reportOutputData.Message);
                            }

                            // Opens the configured folder after both the success and the failure
                            // branch.
                            Process.Start(dto.ExportFilePath);

                            break;
                        }

                    case ButtonType.ReportPreview:
                        {
                            var reportOutputData = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(dto.ReportName, dto.ParameterName, keyValue, null);

                            if (reportOutputData.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                            {
                                StiReport report = reportOutputData.Data as StiReport;
                                report.Show();

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(reportOutputData.Message);

                            }

                            break;
                        }
                    case ButtonType.ReportPrint:
                        {
                            if (string.IsNullOrEmpty(dto.ReportPrinter))
                            {
                                throw new UserFriendlyException((string)L["BasicSetup::ReportPrinterIsNullMsg"]);
                            }

                            var reportOutputData = await _reportOutputLocalService.LoadCustomizeDesignDataAsync(dto.ReportName, dto.ParameterName, keyValue, null);

                            if (reportOutputData.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                            {
                                StiReport report = reportOutputData.Data as StiReport;
                                report.Render();


                                // "CurrentDefaultPrinter" is a sentinel value; a new
                                // PrinterSettings with no name set refers to the system default
                                // printer.
                                if (dto.ReportPrinter == "CurrentDefaultPrinter")
                                {
                                    PrinterSettings printerSettings = new PrinterSettings();
                                    if (string.IsNullOrEmpty(printerSettings.PrinterName))
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show((string)L["BasicSetup::DefaultReportPrinterIsNullMsg"]);
                                        // This break leaves the switch rather than the handler, so
                                        // the IPC and result-SQL steps after the switch still run.
                                        break;
                                    }
                                    else
                                    {
                                        // The false argument prints without showing a print
                                        // dialog.
                                        report.Print(false, printerSettings);
                                    }

                                }
                                else
                                {
                                    report.Print(false, new PrinterSettings() { PrinterName = dto.ReportPrinter });

                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(reportOutputData.Message);

                            }

                            break;
                        }

                    case ButtonType.ReportOutput:
                        {
                            if (string.IsNullOrEmpty(dto.ReportOutputName))
                            {
                                throw new UserFriendlyException((string)L["BasicSetup::ReportOutputNameIsNullMsg"]);
                            }


                            // The report-output service handles printing, exporting and uploading
                            // itself, using the same printer, path and upload-field settings.
                            await _reportOutputLocalService.ReportOutputDataAsync(dto.ReportOutputName, dto.ParameterName, keyValue, dto.ReportPrinter, dto.ExportFilePath, dto.UploadSalesOrderField);

                            break;
                        }

                    case ButtonType.ShowAPIContext:
                        {
                            if(!dto.IPCName.IsNullOrEmpty())
                            {
                                // The IPC event is looked up by name and key; a null or empty
                                // result skips the report silently.
                                var iPCEvent = await _iIPCEventAppService.GetIPCEventAsync(dto.IPCName,keyValue);

                                if (!iPCEvent.IsNullOrEmpty())
                                {
                                    // The JSON is expected to hold "fields" (column names) and
                                    // "items" (rows as value lists in column order).
                                    var content = _jsonSerializer.Deserialize<APIReportViewModel>(iPCEvent);

                                    DataTable table = new DataTable();

                                    foreach (var item in content.fields)
                                    {
                                        // Every column is typed as string. A repeated field name
                                        // makes DataTable.Columns.Add throw, and the catch below
                                        // shows that error.
                                        table.Columns.Add(item.name,typeof(string)); 
                                    }

                                    var data = content.items;
                                    // Values map to columns by position. For example, with fields
                                    // [a,b] and row ["1","","x"], a gets "1", b gets DBNull
                                    // because the value is empty, and "x" is dropped because there
                                    // is no third column.
                                    for (var i=0; i < data.Count;i++)
                                    {
                                        var tableRow = table.NewRow();
                                        for (var j = 0; j < data[i].Count();j++)
                                        {
                                            if (j >= table.Columns.Count)
                                            {
                                                break;
                                            }

                                            if (!data[i][j].IsNullOrEmpty())
                                            {
                                                tableRow[j] = data[i][j];
                                            }
                                            else {
                                                tableRow[j] = DBNull.Value; 
                                            }
                                        }

                                        table.Rows.Add(tableRow); 
                                    }

                                    var reportOutputData = await _reportOutputLocalService.LoadCustomizeDesignDataFromAPIResultAsync(dto.ReportName, table);

                                    if (reportOutputData.ResultType == Fentavan.Utility.Data.OperationResultType.Success)
                                    {
                                        StiReport report = reportOutputData.Data as StiReport;

                                        report.Show();
                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show(reportOutputData.Message);

                                    }
                                }
                            }

                            break;
                        }
                    default:
                        {
                            // Any button type not matched above runs SQLExpression, with the
                            // escaped key value substituted into its format placeholder.
                            if (string.IsNullOrEmpty(dto.SQLExpression))
                            {
                                throw new UserFriendlyException((string)L["BasicSetup::SQLExpressionIsNullMsg"]);
                            }

                            await _databaseProgramConfigurationsAppService.ExecutionRuleAsync(dto.SQLExpression.FormatWith(EscapeSqlValue(keyValue)));

                            // The generic success message appears only when no result query will
                            // show its own value below.
                            if (dto.ResultSQLExpression.IsNullOrWhiteSpace())
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show((string)L["BasicSetup::SQLExpressionSuccessfullySavedMsg"]);
                            }

                            break;
                        }

                }

                // Runs for every button type that got this far, including ShowAPIContext, which
                // reads an event under the same name.
                if (!string.IsNullOrEmpty(dto.IPCName))
                {
                    await _iIPCEventAppService.SendIPCEventAsync(dto.IPCName, keyValue);
                }

                if (!string.IsNullOrEmpty(dto.ResultSQLExpression))
                {
                    // The scalar result of the result query, again formatted with the escaped key,
                    // is shown to the user.
                    DevExpress.XtraEditors.XtraMessageBox.Show(await _databaseProgramConfigurationsAppService.ExecuteScalarAsync(dto.ResultSQLExpression.FormatWith(EscapeSqlValue(keyValue))));
                }
            }
            catch (Exception fe)
            {
                // Every failure inside the try, including UserFriendlyException from validation
                // and from GetParameterValueByKey, ends here as a message box. Because the handler
                // is async void, nothing is rethrown to the caller.
                DevExpress.XtraEditors.XtraMessageBox.Show(fe.Message);
            }

            finally
            {

                if (_gridView != null)
                {
                    _gridView.HideLoadingPanel();
                }
                if (_treeList != null)
                {
                    _treeList.HideLoadingPanel();
                }
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in a quoted SQL literal. For example, O'Brien
        /// becomes O''Brien, and null becomes an empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the named value from the focused row, checking GridView first, then TreeList, then
        /// TileView; the first non-null view wins. It returns string.Empty when no view is set or
        /// no row is focused.
        /// </summary>
        private string GetParameterValueByKey(string parameterName, CustomizeButtonLoadingViewModel viewModel)
        {
            try
            {
                if (viewModel.GridView != null)
                {
                    // The grid returns the cell's display text, so formatting applied by the grid
                    // is part of the key value.
                    var row = viewModel.GridView.GetFocusedRowCellDisplayText(parameterName);

                    return row;
                }
                if (viewModel.TreeList != null)
                {
                    var row = viewModel.TreeList.GetFocusedRow();
                    if (row == null)
                    {
                        return string.Empty;
                    }

                    // Tree rows are round-tripped through JSON into a dictionary keyed by property
                    // name. A parameter name is found only if it matches a serialized property
                    // name exactly, because the dictionary uses default string keys.
                    var json = JsonConvert.SerializeObject(row);
                    var jsonResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
                    var data = jsonResult.GetOrDefault(parameterName);

                    if (data == null)
                    { return string.Empty; }
                    return data.ToString();


                }
                if (viewModel.TileView != null)
                {
                    var row = viewModel.TileView.GetFocusedRow();
                    if (row == null)
                    {
                        return string.Empty;
                    }

                    var json = JsonConvert.SerializeObject(row);
                    var jsonResult = JsonConvert.DeserializeObject<Dictionary<string, object>>(json);
                    var data = jsonResult.GetOrDefault(parameterName);

                    if (data == null)
                    { return string.Empty; }
                    return data.ToString();

                }

                return string.Empty;
            }
            catch (Exception fe)
            {
                // Any error while reading the row is rethrown as a UserFriendlyException whose
                // message includes the parameter name and the original error text.
                throw new UserFriendlyException(((string)L["BasicSetup::ParameterIsNullMsg"]).FormatWith(parameterName, fe.Message));

            }
        }

        /// <summary>
        /// Maps the export type to Stimulsoft export settings. CSV uses a comma separator and the
        /// system default encoding and skips column headers. Any type not listed falls back to
        /// Excel 2007 settings.
        /// </summary>
        private StiExportSettings getExportSettingAsync(ExportFileType exportFileType)
        {
            StiExportSettings stiExportSettings;
            switch (exportFileType)
            {
                case ExportFileType.Xls:
                    stiExportSettings = new StiExcelExportSettings();
                    break;

                case ExportFileType.Xlsx:
                    stiExportSettings = new StiExcel2007ExportSettings();
                    break;
                case ExportFileType.Pdf:
                    stiExportSettings = new StiPdfExportSettings();
                    break;
                case ExportFileType.Csv:
                    stiExportSettings = new StiCsvExportSettings()
                    {
                        Separator = ",",
                        Encoding = Encoding.Default,
                        ExportDataOnly = false,
                        SkipColumnHeaders = true,
                        DataExportMode = StiDataExportMode.DataAndHeadersFooters
                    };

                    break;

                default:
                    stiExportSettings = new StiExcel2007ExportSettings();
                    break;
            }
            return stiExportSettings;
        }

        /// <summary>
        /// Builds the ribbon content. When the permission key returns no definitions, nothing is
        /// added to the page.
        /// </summary>
        private async Task AddDynamicCustomizeButtonAsync(string permissionKey, RibbonPage ribbonPage, CustomizeButtonLoadingViewModel viewModel)
        {

            // The image gallery supplies both the group menu's icon (its first image) and
            // per-button icons matched by Description.
            var imageList = DXImageGalleryLoader.Load();


            var addDynamicDataListDtos = await _customizeButtonAppService.GetListAsync(
               new GetCustomizeButtonsInput() { PermissionName = permissionKey }
             );

            if (addDynamicDataListDtos.Items.Count > 0)
            {
                // One RibbonPageGroup holds every ungrouped button. Buttons marked IsGroup go into
                // a single drop-down menu within that group.
                RibbonPageGroup group = new RibbonPageGroup();
                BarSubItem menu = new BarSubItem
                {
                    Caption = (string)L["iShare::CustomizeButtonGroups"],
                    ImageOptions = { Image = imageList.FirstOrDefault().Image }
                };
           
                foreach (var dto in addDynamicDataListDtos.Items)
                {


                    // Each button gets its own view model so its Tag carries its own DTO, while
                    // the view references stay shared with the caller's view model.
                    var viewModel1 = new CustomizeButtonLoadingViewModel() { GridView = viewModel.GridView , TreeList= viewModel.TreeList , TileView =viewModel.TileView};
                    BarButtonItem button = new BarButtonItem { Caption = dto.ButtonName };
                    var image = imageList.Where(s => s.Description == dto.ButtonImage).FirstOrDefault();
                    if (image != null)
                    {
                        button.ImageOptions.Image = image.Image;
                    }

                    // Click handling is wired per button, but the same handler serves all of them
                    // and tells them apart only through Tag.
                    button.ItemClick += Button_ItemClick;

                    viewModel1.CustomizeButtonDto = dto;
                    button.Tag = viewModel1;
                    // Buttons the user may not use are still added to the ribbon but hidden, and
                    // permission is checked once at build time.
                    button.Visibility = (await CheckButtonPermission(dto)) ? BarItemVisibility.Always : BarItemVisibility.Never;

                    if (dto.IsGroup)
                    {
                        menu.ItemLinks.Add(button);

                    }
                    else
                    {
                        group.ItemLinks.Add(button);

                    }


                }

                // The menu is added only when at least one definition is grouped, so an empty
                // drop-down never appears.
                if (addDynamicDataListDtos.Items.Any(x => x.IsGroup))
                {
                    group.ItemLinks.Add(menu);
                }


                ribbonPage.Groups.Add(group);

            }
        }
    }
}
