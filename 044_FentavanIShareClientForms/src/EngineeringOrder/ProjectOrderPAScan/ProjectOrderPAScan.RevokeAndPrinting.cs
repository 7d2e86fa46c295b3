/*
 * Handles the package scan control's menu actions: revoking a proofing-order package or its
 * scanned details, deciding which context-menu items show, and printing labels and lists. The
 * revoke handlers call the proofing-order package service or RevocationScan, reassign the cached
 * ProofingOrderPackageData or ProofingOrderPackageDetailData, then rebind the grids and counters.
 * The four label and list print handlers pick either the focused package or the current order and
 * pass it to PrinterReport. PrinterReport reads the shared packageSetting to choose the template,
 * the printer and whether to encode RFID tags instead. GetStaticPackageCount fills the order-level
 * counters from three service queries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using DevExpress.XtraReports.UI;
using CSScriptLibrary;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Report.Report.Model;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Package.Packages;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan
{
    public partial class ProjectOrderPAScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {

        /// <summary>
        /// Revokes the focused package of a proofing order; other order kinds do nothing. A series
        /// of guards must all pass: data is loaded, a row is focused, the code does not contain
        /// prePageAgeCode, CheckAsync(true) succeeds, and the user confirms.
        /// </summary>
        private async void RevokePackage_Click(object sender, EventArgs e)
        {
            if (this.IsProofingOrder)
            {
                if (this.ProofingOrderPackageData == null)
                {
                    return;
                }
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                {
                    return;
                }
                // Packages whose code contains prePageAgeCode are refused with a message rather
                // than revoked, which matches the context menu that only offers detail revocation
                // for those packages.
                if (viewmodel.PackageCode.Contains(prePageAgeCode))
                {
                    Loading(false, L["Package::OMSClient:NotRevocationPackage"], 0);
                    return;
                }
                // CheckAsync(true) runs after the cheap local checks and before any dialog, so a
                // false result ends the action without prompting the user.
                var flag = await CheckAsync(true);
                if (!flag)
                {
                    return;
                }
                if (XtraMessageBox.Show(string.Format(L["Package::DataScan:IsRevokePackage"], viewmodel.PackageCode), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The Id is captured before the remark dialog and overlay are shown, so a
                    // focus change while they are open does not change which package is revoked.
                    var proofingOrderPackageId = viewmodel.Id;

                    // The remark entered in this modal dialog is read from its remark field and
                    // sent with the revoke call along with PersonValue.
                    _packageProofingLogRemarkDialog.ShowDialog();
                    var splashHandler = SplashScreenManager.ShowOverlayForm(this);
                    try
                    {
                        // The service returns the order's package list after the revoke, so the
                        // cached list is replaced wholesale instead of removing the one row
                        // locally.
                        var proofingOrderPackageDto = await _proofingOrderPackagesAppService.RevokePackageAsync(proofingOrderPackageId, PersonValue, _packageProofingLogRemarkDialog.remark);
                        this.ProofingOrderPackageData = _objectMapper.Map<IReadOnlyList<ProofingOrderPackageDto>, List<ProofingOrderPackageViewModel>>(proofingOrderPackageDto.ToList());

                        SplashScreenManager.CloseOverlayForm(splashHandler);
                    }
                    catch (Exception ex)
                    {
                        // On failure the message is shown and the overlay is still closed, so the
                        // form is not left blocked; ProofingOrderPackageData keeps its previous
                        // contents.
                        Loading(false, ex.Message, 0);
                        SplashScreenManager.CloseOverlayForm(splashHandler);
                    }

                    // Runs after both the success and the failure path: the grid is rebound sorted
                    // by SequenceNo, then PackageGrid_Click is re-run with null arguments so its
                    // handling of the focused row works from the rebound list.
                    this.PackageGrid.DataSource = this.ProofingOrderPackageData.OrderBy(x => x.SequenceNo).ToList();
                    this.PackageGrid_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Revokes the scans of every selected detail row of a proofing order by passing each row's
        /// Upi to RevocationScan, then refreshes the detail grid and counters. With no selected
        /// rows nothing happens.
        /// </summary>
        private async void RevokePackageDetail_Click(object sender, EventArgs e)
        {
            if (this.IsProofingOrder)
            {
                var rows = gridView2.GetSelectedRows();
                if (rows.Count() > 0)
                {
                    foreach (var item in rows)
                    {
                        var detailViewmodel = gridView2.GetRow(item) as ProofingOrderPackageDetailViewModel;
                        this.RevocationScan(detailViewmodel.Upi);
                    }

                    // The bulk update runs only when no detail is marked scan-complete, i.e. the
                    // count of incomplete rows equals the total. An empty list also matches,
                    // because 0 equals 0.
                    if (this.ProofingOrderPackageDetailData.Where(x => !x.IsScanComplete).Count() == this.ProofingOrderPackageDetailData.Count)
                    {
                        try
                        {
                            await this.UpdatePackageDetailDataAsync(this.ProofingOrderPackageDetailData);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    if (this.ProofingOrderPackageDetailData != null && this.ProofingOrderPackageDetailData.Count > 0)
                    {
                        // Rows are re-sorted newest scan first before rebinding, so the grid order
                        // follows ScanDate rather than the selection order.
                        this.ProofingOrderPackageDetailData = this.ProofingOrderPackageDetailData.OrderByDescending(t => t.ScanDate).ToList();
                        this.PackageDetailGrid.DataSource = ProofingOrderPackageDetailData;
                        this.NotScanCount.Text = this.ProofingOrderPackageDetailData.Where(t => !t.IsScanComplete).Count().ToString();
                        // The scanned count is derived rather than counted: for example,
                        // BoardCount 10 with 3 incomplete rows gives 10 - 3 = 7. BoardCount.Text
                        // must hold an integer for int.Parse to succeed.
                        this.ScanCount.Text = (int.Parse(this.BoardCount.Text) - int.Parse(this.NotScanCount.Text)).ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Decides which items of the detail grid's context menu are shown each time it opens. For
        /// non-proofing orders the menu and both items are hidden.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                contextMenuStrip2.Visible = true;

                // Scanning a detail by hand is offered when ManualScan is checked or the first
                // comManualScan entry is selected. This handler only ever switches the item on
                // outside the early-return branch, so otherwise it keeps its earlier visibility.
                if (this.ManualScan.Checked || this.comManualScan.SelectedIndex == 0)
                {
                    ScanPackageDetail.Visible = true;
                }
                // When package revocation is enabled, detail actions are limited to packages whose
                // code contains prePageAgeCode. Any other selected package hides both items and
                // stops, so selectPackage must be set whenever isRevokePackage is true.
                if (this.isRevokePackage)
                {
                    if (!this.selectPackage.PackageCode.Contains(prePageAgeCode))
                    {
                        ScanPackageDetail.Visible = false;
                        RevokePackageDetail.Visible = false;
                        return;
                    }
                    if (this.ManualScan.Checked || this.comManualScan.SelectedIndex == 0)
                    {
                        ScanPackageDetail.Visible = true;
                    }
                    // Revoking a detail additionally requires isRevokeScan; without it only the
                    // scan item can appear.
                    if (this.isRevokeScan)
                    {
                        RevokePackageDetail.Visible = true;
                    }
                    else
                    {
                        RevokePackageDetail.Visible = false;
                    }
                }
                else
                {
                    RevokePackageDetail.Visible = false;
                }
            }
            else
            {
                contextMenuStrip2.Visible = false;
                ScanPackageDetail.Visible = false;
                RevokePackageDetail.Visible = false;
            }
        }

        /// <summary>
        /// Shows the package grid's context menu and its revoke item only for proofing orders with
        /// isRevokePackage set.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                contextMenuStrip1.Visible = true;

                if (this.isRevokePackage)
                {
                    RevokePackage.Visible = true;
                }
                else
                {
                    RevokePackage.Visible = false;
                }
            }
            else
            {
                contextMenuStrip1.Visible = false;
                RevokePackage.Visible = false;
            }
        }

        /// <summary>
        /// Prints the label of the focused package. The proofing and in-production branches do the
        /// same thing. Passing isAutoPrinter true makes PrinterReport print even when the
        /// AutoPrintLabel setting is off.
        /// </summary>
        private async void PrinterSingleLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                     {
                    Loading(false, L["Package::OMSClient:NotLabel"], 0);
                    return;
                }
                else {

                    await this.PrinterReport(PrinterReportType.TagTemplateReport, new List<string>(){ viewmodel.PackageCode}, null, null, true);

                }
            }
            else if (IsScanIsProductioningOrder)
                {
                    // In-production orders also read the focused row as
                    // ProofingOrderPackageViewModel; any other row type counts as no selection and
                    // shows the no-label message.
                    var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                    if (viewmodel == null)
                         {
                        Loading(false, L["Package::OMSClient:NotLabel"], 0);
                        return;
                    }

                    await this.PrinterReport(PrinterReportType.TagTemplateReport, new List<string>(){ viewmodel.PackageCode}, null, null, true);
            }
        }

        /// <summary>
        /// Prints labels for a whole order. Proofing orders use the control's ProofingOrderId,
        /// while in-production orders take the OrderId from the focused package row, so a row must
        /// be focused there.
        /// </summary>
        private async void PrinterAllLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                if (string.IsNullOrEmpty(this.ProofingOrderId))
                {
                    Loading(false, L["Package::OMSClient:NotLabel"], 0);
                    return;
                }

                // No package codes are passed: the ALL variant filters the template by OrderId
                // instead.
                await this.PrinterReport(PrinterReportType.ALLTagTemplateReport, null, null,this.ProofingOrderId, true);
            }
            else if (IsScanIsProductioningOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                     {
                    Loading(false, L["Package::OMSClient:NotLabel"], 0);
                    return;
                }

                await this.PrinterReport(PrinterReportType.ALLTagTemplateReport, null, null, viewmodel.OrderId, true);
            }
        }

        /// <summary>
        /// Prints the detail list for the focused package, only for proofing orders.
        /// </summary>
        private async void PrinterSingleList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                    {
                    Loading(false, L["Package::OMSClient:NotLabel"], 0);
                    return;
                }

                await this.PrinterReport(PrinterReportType.DetailedTemplateReport, new List<string>(){ viewmodel.PackageCode }, null, null, true);

            }
        }

        /// <summary>
        /// Prints the detail lists for a whole order, taking the order id the same way as
        /// PrinterAllLabel_ItemClick.
        /// </summary>
        private async void PrinterAllList_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.IsProofingOrder)
            {
                if (string.IsNullOrEmpty(this.ProofingOrderId))
                {
                    Loading(false, L["Package::OMSClient:NotPrinterDetailed"], 0);
                    return;
                }

                await this.PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null,this.ProofingOrderId, true);

            }
            else if (IsScanIsProductioningOrder)
            {
                var viewmodel = gridView1.GetFocusedRow() as ProofingOrderPackageViewModel;
                if (viewmodel == null)
                     {
                    Loading(false, L["Package::OMSClient:NotLabel"], 0);
                    return;
                }

                await this.PrinterReport(PrinterReportType.ALLDetailedTemplateReport, null, null, viewmodel.OrderId, true);
            }
        }

        private async void PrinterRuleList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Central print routine. Each report type prints only if its auto-print flag in
        /// packageSetting or isAutoPrinter is set; otherwise it falls through to break silently.
        /// Template ids come from packageSetting as Guid strings, and every case returns early
        /// after success or after showing a message. Any exception, including from null
        /// packageCodes or upis lists, is caught by the outer handler and shown through Loading.
        /// </summary>
        private async Task PrinterReport(PrinterReportType printerReportType, List<string> packageCodes = null, List<string> upis = null, string orderid = null,bool isAutoPrinter = false)
        {
            // Without loaded package settings there is no template id or printer name to use, so
            // nothing is printed.
            if (packageSetting == null)
            {
                Loading(false, L["Package::OMSClient:NotPrinterSeting"], 0);
                return;
            }

            try
            {
                switch (printerReportType)
                {
                    case PrinterReportType.TagTemplateReport:
                        if (packageSetting.AutoPrintLabel|| isAutoPrinter)
                        {
                            // When packages carry RFID tags the label is encoded through RfidPrint
                            // instead of a report template, so the template steps below are
                            // skipped.
                            if (packageSetting.IsRfidForPackage)
                            {
                                var btwLableUrl = string.Empty;
                                var btwDbUrl = string.Empty;
                                try
                                {
                                    // RFID settings come from Rfid_EngineeringOrder.json beside
                                    // the executable. Both BtwUrl and BtwDbUrl must be present; a
                                    // missing file or either value empty stops printing with the
                                    // RfidNotSet message.
                                    string path = Path.Combine(AppContext.BaseDirectory, "Rfid_EngineeringOrder.json");
                                    if (!File.Exists(path))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    var jsoninfo = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));
                                    btwLableUrl = (string)jsoninfo["BtwUrl"];
                                    btwDbUrl = (string)jsoninfo["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);
                                    // Only the first package code is encoded here, so this path
                                    // handles one package per call; FirstOrDefault passes null for
                                    // an empty list.
                                    await this.RfidPrint(btwLableUrl, btwDbUrl, packageCodes.FirstOrDefault());
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }

                            // The label template is identified by packageSetting.LabelReport; a
                            // value that is not a Guid is treated as no label configured.
                            if (!Guid.TryParse(packageSetting.LabelReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            // The template is only checked for non-empty ReportXml; printing goes
                            // through _labelPrintService by template name and LabelPrinter, one
                            // job per package code filtered on the PackageCode field.
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                               foreach (var packageCode in packageCodes)
                                {
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "PackageCode", packageCode, false);
                                }

                                return;
                            }

                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }

                        break;

                    // Same flow as the label case but uses the ListReport template and the
                    // ListPrinter.
                    case PrinterReportType.DetailedTemplateReport:
                        if (packageSetting.AutoPrintList| isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }

                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);

                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {

                                foreach (var packageCode in packageCodes)
                                {
                                    await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "PackageCode", packageCode, false);
                                }

                                return;
                            }

                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }

                        break;

                    // Rule lists are filtered by part Upi rather than package code: each upi
                    // becomes a Name "Upi" entry in the serialized filter sent to
                    // PrintExcutingCommandAsync.
                    case PrinterReportType.RuleListTemplateReport:

                        if (packageSetting.AutoPrintSolutionList| isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.SolutionListReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                List<Volo.Abp.NameValue> nameValues = new List<Volo.Abp.NameValue>();
                                foreach (var upi in upis)
                                {
                                    var NameValue = new Volo.Abp.NameValue()
                                    {
                                        Name = "Upi",
                                        Value = upi
                                    };
                                    nameValues.Add(NameValue);
                                }

                                var executingCommand = await this._stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(nameValues, true)
                                });
                                // The command result is JSON describing the data; the first item's
                                // Result is combined with the template XML by
                                // ReportHelper.PrintReportFile, then rendered and printed to
                                // SolutionListPrinter under the template's name. An empty Items
                                // list makes connectionItem null.
                                var connectionInfo = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(executingCommand);
                                var connectionItem = connectionInfo.Items.FirstOrDefault();
                                var report = ReportHelper.PrintReportFile(connectionItem.Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new System.Drawing.Printing.PrinterSettings { PrinterName = packageSetting.SolutionListPrinter, PrintFileName = labelReport.Name });

                                return;
                            }
                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }
                        break;
                    // Plate tags use the same Upi-filtered flow as rule lists, but with the
                    // LabelReport template and the LabelPrinter.
                    case PrinterReportType.PlateTagTemplateReport:

                        if (packageSetting.AutoPrintSolutionList | isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.LabelReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                              
                                List<Volo.Abp.NameValue> nameValues = new List<Volo.Abp.NameValue>();
                                foreach (var upi in upis)
                                {
                                    var NameValue = new Volo.Abp.NameValue()
                                    {
                                        Name = "Upi",
                                        Value = upi
                                    };
                                    nameValues.Add(NameValue);
                                }

                                var executingCommand = await this._stimulsoftReportAppService.PrintExcutingCommandAsync(new PrintExcutingDto
                                {
                                    Id = reportId,
                                    FilterField = _jsonSerializer.Serialize(nameValues, true)
                                });
                                var connectionInfo = JsonConvert.DeserializeObject<ConnectionDatabaseModel>(executingCommand);
                                var connectionItem = connectionInfo.Items.FirstOrDefault();
                                var report = ReportHelper.PrintReportFile(connectionItem.Result, labelReport.ReportXml, labelReport.Name);
                                report.Render();
                                report.Print(false, new System.Drawing.Printing.PrinterSettings { PrinterName = packageSetting.LabelPrinter, PrintFileName = labelReport.Name });

                                return;
                            }
                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }
                        break;
                    // Whole-order labels. The RFID branch reads the same settings file as the
                    // single-label case, then encodes each package of the order one by one.
                    case PrinterReportType.ALLTagTemplateReport:
                        if (packageSetting.AutoPrintLabel || isAutoPrinter)
                        {
                            if (packageSetting.IsRfidForPackage)
                            {
                                var btwLableUrl = string.Empty;
                                var btwDbUrl = string.Empty;
                                try
                                {
                                    string path = Path.Combine(AppContext.BaseDirectory, "Rfid_EngineeringOrder.json");
                                    if (!File.Exists(path))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    var jsoninfo = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(path));
                                    btwLableUrl = (string)jsoninfo["BtwUrl"];
                                    btwDbUrl = (string)jsoninfo["BtwDbUrl"];
                                    if (string.IsNullOrEmpty(btwDbUrl) || string.IsNullOrEmpty(btwLableUrl))
                                    {
                                        Loading(false, L["Package::DataScan:RfidNotSet"], 0);
                                        return;
                                    }
                                    Loading(false, L["Package::OMSClient:PrintingRfid"], -1);

                                    // MaxResultCount is set to 9999999 so all of the order's
                                    // packages come back in one page.
                                    var proofingOrderPackages = await _proofingOrderPackagesAppService.GetListAsync(new GetProofingOrderPackagesInput() { OrderId = orderid, MaxResultCount = 9999999 });
                                    foreach (var x in proofingOrderPackages.Items)
                                    {
                                        // Packages whose code contains prePageAgeCode get no RFID
                                        // encoding; each other package gets its own progress
                                        // message before RfidPrint.
                                        if (!x.PackageCode.Contains(prePageAgeCode))
                                        {
                                            Loading(false, x.PackageCode + L["Package::OMSClient:PrintingRfid"], -1);
                                            await this.RfidPrint(btwLableUrl, btwDbUrl, x.PackageCode);
                                        }
                                    }
                                    return;
                                }
                                catch (Exception ex)
                                {
                                    Loading(false, ex.Message, 0);
                                    return;
                                }
                            }

                            if (!Guid.TryParse(packageSetting.LabelReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }
                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);
                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                // Without RFID, a single print job filtered by OrderId covers the
                                // whole order, rather than one job per package.
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.LabelPrinter, "OrderId", orderid, false);
                                return;
                            }

                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }

                        break;

                    // Whole-order detail lists are one ListReport job filtered by OrderId and sent
                    // to ListPrinter.
                    case PrinterReportType.ALLDetailedTemplateReport:
                        if (packageSetting.AutoPrintList || isAutoPrinter)
                        {
                            if (!Guid.TryParse(packageSetting.ListReport, out var reportId))
                            {
                                Loading(false, L["Package::OMSClient:NotLabel"], 0);
                                return;
                            }

                            var labelReport = await this._stimulsoftReportAppService.GetStimulsoftReportTemplateAsync(reportId);

                            if (labelReport != null && !string.IsNullOrEmpty(labelReport.ReportXml))
                            {
                                await _labelPrintService.PrintLableAsync(labelReport.Name, packageSetting.ListPrinter, "OrderId", orderid, false);
                                return;
                            }

                            Loading(false, L["Report::Report:ReportNotSet"], 0);
                        }

                        break;
                    // Rule-list and plate-tag aside, any report type not handled above is reported
                    // as unsupported.
                    default:
                        Loading(false, L["Package::OMSClient:NotPrinterType"], 0);
                        break;
                }
            }
            catch (Exception ex)
            {
                Loading(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// Fills the order-level counters: expected packages, packages already scanned and the
        /// remainder. As async void, callers cannot await it, and the labels read 0 until the
        /// queries finish.
        /// </summary>
        private async void GetStaticPackageCount(string OrderId, string standardOrderId)
        {
            // The counters are reset first, so they read 0 whenever the ids are missing or the
            // queries have not yet returned.
            NotScanNum.Text = "0";
            ScanNum.Text = "0";
            AllScanNum.Text = "0";

            // The guard tests the OrderId parameter and the control's StandardOrderId member,
            // while the standard packages query below uses the standardOrderId parameter.
            if (!string.IsNullOrEmpty(OrderId) && !string.IsNullOrEmpty(StandardOrderId))
            {
                //工单标准件总数
                var prject = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput() { JobName = OrderId });
                // The job is looked up by name using OrderId. If no job is found, ProductCnt
                // becomes null, and GetValueOrDefault turns it into 0.
                var projectOrderJob = prject.Items?.FirstOrDefault()?.ProductCnt;

                var standardOrderPackages = await _standardOrderPackagesAppService.GetListAsync(new GetStandardOrderPackagesInput() { OrderId = standardOrderId });
                // Expected total = job product count times the number of standard packages per
                // product; for example 5 products with 4 standard packages gives 20.
                int NumberOfCompletedPackages = projectOrderJob.GetValueOrDefault() * standardOrderPackages.Items.Count();
                this.AllScanNum.Text = NumberOfCompletedPackages.ToString();

                //生产工单下已扫描的包裹数量
                var orderPackages = await this._proofingOrderPackagesAppService.GetListAsync(new GetProofingOrderPackagesInput() { OrderId = OrderId, MaxResultCount = 9999999 });
                this.ScanNum.Text = orderPackages.Items.Count.ToString();
                // Remaining is expected minus the scanned packages found for the order: 20
                // expected and 12 scanned shows 8. It goes negative if more packages exist than
                // expected.
                this.NotScanNum.Text = (NumberOfCompletedPackages - orderPackages.Items.Count).ToString();
            }
        }
    }
}
