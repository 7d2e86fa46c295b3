/*
 * Shows production batches whose status is Reject in an upper grid, and shows the optimization
 * results of the focused batch in seven lower tabs. The constructor stores the injected services
 * and builds the designer controls, then starts InitData. InitData localizes captions, reads the
 * report folder from a YAML settings file and calls Reload, which fills the upper grid from the
 * batch service. Focusing a row or switching tabs finds the grid on the selected tab and calls
 * InitDataTab. InitDataTab uses each tab's TooltipTitle as its key: five tabs load through app
 * services filtered by the batch FileName, and two load by SQL filtered by the batch PlanNo.
 * Export writes the zipped result report into the configured folder.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using ELTATO.Helpers;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.CSVOptimizeBatchBrowses;
using Fentavan.Optimization.CSVOptimizeBoards;
using Fentavan.Optimization.CSVOptimizeMaterials;
using Fentavan.Optimization.CSVOptimizeParts;
using Fentavan.Optimization.CSVOptimizePartsSawPictures;
using Fentavan.Optimization.CSVOptimizeRemainingMaterials;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class UserOptimizResultView : XtraUserControl,ITransientDependency
    {
        /// <summary>
        /// Settings file Contents/OptimizProceSetting.yml under the application base directory. Its
        /// UrlOptimizResultReport key is read in InitData and again on every export, and the folder
        /// picker writes it.
        /// </summary>
        private YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Contents", "OptimizProceSetting.yml"));
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// A single dialog instance is kept and reused: btnLookSawPicture_ItemClick sets its planNo
        /// and then shows it modally each time.
        /// </summary>
        private UserLookSawPictureDialog _lookSawPictureDialog;
        /// <summary>
        /// Localization lookup used for every caption, with keys built as prefix plus name, such as
        /// "ProductionScheduling::" plus a column FieldName.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IProductionBatchAppService _productionBatchAppService;
        private readonly ICSVOptimizeBoardsAppService _optimizeBoardAppService;
        private readonly ICSVOptimizePartsAppService _optimizePartAppService;
        private readonly ICSVOptimizeMaterialsAppService _optimizeMaterialAppService;
        private readonly ICSVOptimizeBatchBrowsesAppService _optimizeBatchBrowseAppService;
        private readonly ICSVOptimizePartsSawPicturesAppService _optimizePartsSawPictureAppService;
        private readonly ICSVOptimizeRemainingMaterialsAppService _optimizeRemainingMaterialAppService;
        private readonly ICSVOptimizeSawPictureBrowsesAppService _optimizeSawPictureBrowseAppService;
        private readonly IReportOutputLocalService _reportOutputLocalService;
        private readonly ICurrentTenant _currentTenant;
        private readonly IReportOutputAppService _reportOutputService;
        private readonly IAddDynamicButtonService _addDynamicButtonService;

        /// <summary>
        /// Assigns the fields before InitializeComponent so that everything is set when InitData
        /// runs. InitData must follow InitializeComponent because it touches the designer controls.
        /// InitData is async void, so the constructor returns before the dynamic buttons and the
        /// first Reload finish; the rest runs later as continuations.
        /// </summary>
        public UserOptimizResultView(
            UserLookSawPictureDialog lookSawPictureDialog, 
            ILocalizationConfiguration localizationConfiguration
            , IObjectMapper objectMapper
            , IProductionBatchAppService productionBatchAppService
            , ICSVOptimizeBoardsAppService optimizeBoardAppService
            , ICSVOptimizePartsAppService optimizePartAppService
            , ICSVOptimizeMaterialsAppService optimizeMaterialAppService
            , ICSVOptimizeBatchBrowsesAppService  optimizeBatchBrowseAppService
            , ICSVOptimizePartsSawPicturesAppService optimizePartsSawPictureAppService
            , ICSVOptimizeRemainingMaterialsAppService optimizeRemainingMaterialAppService
            , ICSVOptimizeSawPictureBrowsesAppService optimizeSawPictureBrowseAppService
            , ICurrentTenant currentTenant
            , IReportOutputAppService reportOutputService
            , IReportOutputLocalService reportOutputLocalService
            , IApplicationConfigurationProvider applicationConfigurationProvider
            , IAddDynamicButtonService addDynamicButtonService)
        {
            _optimizeMaterialAppService = optimizeMaterialAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _lookSawPictureDialog = lookSawPictureDialog;
            this.L = localizationConfiguration;
            _objectMapper = objectMapper;
            _productionBatchAppService = productionBatchAppService;
            _optimizeBoardAppService = optimizeBoardAppService;
            _optimizePartAppService = optimizePartAppService;
            _optimizePartsSawPictureAppService = optimizePartsSawPictureAppService;
            _optimizeBatchBrowseAppService = optimizeBatchBrowseAppService;
            _optimizeRemainingMaterialAppService = optimizeRemainingMaterialAppService;
            _optimizeSawPictureBrowseAppService = optimizeSawPictureBrowseAppService;
            _currentTenant = currentTenant;
            _reportOutputService = reportOutputService;
            this._reportOutputLocalService = reportOutputLocalService;
            _addDynamicButtonService = addDynamicButtonService;
            InitializeComponent();
            // Not awaited, so the control can be shown while the batch list is still loading.
            InitData();
        }
        /// <summary>
        /// Does setup that needs both the designer controls and the injected services, and ends
        /// with the first data load. Captions are set after the dynamic buttons are added and
        /// before Reload.
        /// </summary>
        private async void InitData()
        {
            this.barBtnClearcncBarcode1.InitImageAndLanguage("ProductionScheduling::Permission:ClearCncbarcode1", L);
            this.barBtnclearCncbarcode2.InitImageAndLanguage("ProductionScheduling::Permission:ClearCncbarcode2", L);
            this.barBtnTransFile.InitImageAndLanguage("ProductionScheduling::Permission:FileTransfer", L);
            this.btnLookSawPicture.InitImageAndLanguage("ProductionScheduling::Permission:LookSawPicture", L);
            this.btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            this.btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            barUrlOptimizResultReport.Caption = L["CustomizeProject::Permission:UrlOptimizResultReport"];
            // Adds the configured custom buttons to the same ribbon page that holds the designer
            // buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage2);
            // Each designer column gets its caption from its FieldName; for example, BoardsCost
            // looks up "ProductionScheduling::BoardsCost". These grids are queried with PlanNo set
            // to the batch FileName, so the PlanNo column is captioned as the file name and
            // widened from the designer's 120 to 200.
            foreach (var column in this.gridView3.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == "PlanNo")
                {
                    column.Caption = L["ProductionScheduling::FileName"];
                    column.Width = 200;
                }
            }
            // Same captioning for the materials grid.
            foreach (var column in this.gridView5.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == "PlanNo")
                {
                    column.Caption = L["ProductionScheduling::FileName"];
                    column.Width = 200;
                }
            }
            // Same captioning for the batch-browse grid.
            foreach (var column in this.gridView6.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == "PlanNo")
                {
                    column.Caption = L["ProductionScheduling::FileName"];
                    column.Width = 200;
                }
            }
            // Same captioning for the remaining-materials grid.
            foreach (var column in this.gridView8.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == "PlanNo")
                {
                    column.Caption = L["ProductionScheduling::FileName"];
                    column.Width = 200;
                }
            }
            // The saw-picture browse grid also gets a project-specific caption for its Pictures
            // column. gridView4 and gridView7 are not handled here because they have no designer
            // columns; their captions are set in their DataSourceChanged handlers once the columns
            // come from data.
            foreach (var column in this.gridView9.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == "PlanNo")
                {
                    column.Caption = L["ProductionScheduling::FileName"];
                    column.Width = 200;
                }
                if (column.FieldName == "Pictures")
                {
                    column.Caption = L["CustomizeProject::Permission:Pictures"];
                }
            }


            // The tab text comes from TooltipTitle, and TooltipTitle is also the key that
            // InitDataTab switches on, so the two must keep matching. Only the text changes here,
            // never TooltipTitle.
            foreach (DevExpress.XtraTab.XtraTabPage tb in xtraTabControl1.TabPages)
            {
                tb.Text = L["ProductionScheduling::" + tb.TooltipTitle];
                if (tb.TooltipTitle == "OptimizePartsSawPictures")
                {
                    // The parts saw-picture tab is captioned with the DistributionReport key and
                    // not with its own name.
                    tb.Text = L["ProductionScheduling::DistributionReport"];
                }
            }

            // Shows the saved report folder in the ribbon editor. The export reads the YAML file
            // again and does not use this editor value.
            this.barUrlOptimizResultReport.EditValue = _yaml["UrlOptimizResultReport"];

            // Applied to all seven result grids, including the two whose columns only appear once
            // data is bound.
            this.gridView3.OptionsReadOnly();
            this.gridView4.OptionsReadOnly();
            this.gridView5.OptionsReadOnly();
            this.gridView6.OptionsReadOnly();
            this.gridView7.OptionsReadOnly();
            this.gridView8.OptionsReadOnly();
            this.gridView9.OptionsReadOnly();

            await Reload();

        }
        /// <summary>
        /// Rebuilds the upper grid from the batch service. The filter uses BatchStatus.Reject and
        /// the text typed into barEditItem1; an empty string is sent when that editor has no value.
        /// Setting gridControl3.DataSource, both to null and to the new table, raises
        /// gridControl3_DataSourceChanged, which re-captions the columns.
        /// </summary>
        private async Task Reload()
        {
            // Clears the upper grid and two of the result grids first, so stale rows do not stay
            // visible while the service call is awaited.
            this.gridControl3.DataSource = null;
            this.gridControl_optBoard.DataSource = null;
            this.gridControl_OptimizePart.DataSource = null;
            // The table holds only the five fields that the focus handlers and the caption handler
            // rely on. PlanNo and FileName must stay, because the handlers read row["PlanNo"] and
            // row["FileName"].
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("PlanNo", typeof(string)));
            dt.Columns.Add(new DataColumn("FileName", typeof(string)));
            dt.Columns.Add(new DataColumn("Remark", typeof(string)));
            dt.Columns.Add(new DataColumn("CreationTime", typeof(DateTime)));
            dt.Columns.Add(new DataColumn("LastModificationTime", typeof(DateTime)));
            string planNo = "";
            if (this.barEditItem1.EditValue != null)
            {
                planNo = this.barEditItem1.EditValue.ToString();
            }
            var list = (await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput(){BatchStatus=BatchStatus.Reject,PlanNo=planNo})).Items;
            // Sorts newest first by CreationTime, so the most recent batch is at the top.
            var newlist= list.OrderByDescending(x => x.CreationTime).ToList();
            // An empty result still binds a table that has its columns but no rows.
            // GetFocusedDataRow then returns null, and the focus-based handlers return early.
            if (newlist != null && newlist.Any())
            {
                foreach (var item in newlist)
                {
                    var row = dt.NewRow();
                    row["PlanNo"] = item.PlanNo;
                    row["FileName"] = item.FileName;
                    row["Remark"] = item.Remark;
                    row["CreationTime"] = item.CreationTime;
                    row["LastModificationTime"] = item.LastModificationTime;
                    dt.Rows.Add(row);
                }
            }

            // Binding here raises the DataSourceChanged caption pass. Focus usually lands on the
            // first row, which raises FocusedRowObjectChanged and loads the selected tab.
            this.gridControl3.DataSource = dt;
        }

        /// <summary>
        /// Loads the selected tab for the newly focused batch. Only the visible tab is queried; the
        /// other tabs load when they are selected, through xtraTabControl1_SelectedPageChanged.
        /// </summary>
        private async void gridView11_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            var planno = row["PlanNo"].ToString();
            var fileNam = row["FileName"].ToString();
            // Stamps every tab's Tag with the batch PlanNo. xtraTabControl1_SelectedPageChanged
            // skips tabs with a null Tag, so no tab loads on a page switch until a row has been
            // focused once.
            foreach (DevExpress.XtraTab.XtraTabPage tb in this.xtraTabControl1.TabPages)
            {
                tb.Tag = planno;
            }
            var xtraTabPage = this.xtraTabControl1.SelectedTabPage;
            DevExpress.XtraGrid.GridControl gridControl = null;
            // Each tab page holds one grid docked to fill it; if a page held several grids, the
            // last one found would be used.
            foreach (Control ctr in xtraTabPage.Controls)
            {
                if (ctr is DevExpress.XtraGrid.GridControl)
                {
                    gridControl = ctr as DevExpress.XtraGrid.GridControl;
                }
            }
            if (gridControl == null)
            {
                return;
            }
            await InitDataTab(gridControl, xtraTabPage.TooltipTitle, planno,fileNam);
        }
        /// <summary>
        /// Dispatches on the tab's TooltipTitle. Boards, materials, batch browses, remaining
        /// materials and saw-picture browses come from app services, with PlanNo set to the batch
        /// FileName and at most 999 rows. Parts and parts saw pictures come from SQL filtered by
        /// the batch PlanNo, and run after the switch because sql is left non-empty. An unknown
        /// title matches no case, leaves sql empty and leaves the grid's current data as it is.
        /// </summary>
        private async Task InitDataTab(DevExpress.XtraGrid.GridControl ctr,string selectedToolText,string planno,string fileNam)
        {
            // A batch without a FileName cannot be matched by any service query, so the grid is
            // cleared and nothing is queried.
            if (string.IsNullOrWhiteSpace(fileNam))
            {
                ctr.DataSource = null;
                return;
            }
            string sql = "";
            switch (selectedToolText)
            {
                case "OptimizeBoards":
                    var boards = (await _optimizeBoardAppService.GetListAsync(new GetCSVOptimizeBoardsInput() {  MaxResultCount=999,PlanNo= fileNam })).Items.ToList();
                    ctr.DataSource = boards;
                    break;
                case "OptimizeParts":
                    // Joins the batch to its production data by PlanNo, to the parts saw pictures
                    // by FileName and Barcode = UPI, and to the optimized parts by FileName and
                    // Qty. PartType and PartPriority carry ArtDescript1 and ProductName only when
                    // IsStandardPart = 1; otherwise they are empty strings. {0} is filled with the
                    // batch PlanNo and {1} with the tenant id. The aliases FLength and FWidth are
                    // the names gridControl_OptimizePart_DataSourceChanged captions.
                    sql = @" select a.FileName,b.DetailName,b.Length FLength,b.Width FWidth,b.Thk,b.Barcode,d.PartArea,d.TotalArea,d.TotalQty , d.TotalProductionQtys,b.CLength,b.CWidth,b.MatCode,b.Matname,b.Matgrid,Routing 
  ,IsStandardPart,
 case when  IsStandardPart=1 then [ArtDescript1] else '' end  PartType,
  case when  IsStandardPart=1 then [ProductName] else '' end  PartPriority,
 PartOptParams,PartSawParams
  from T_ProductionScheduling_ProductionBatch a
    inner join [T_C_ProductionDatas] b on a.PlanNo=b.PlanNo and (a.TenantId is null or a.TenantId=b.TenantId)
	inner join [T_Optimization_CSVOptimizePartsSawPictures] c on a.FileName=c.PlanNo and b.Barcode=c.UPI and (a.TenantId is null or a.TenantId=b.TenantId)
    inner join [T_Optimization_CSVOptimizeParts] d on a.FileName=d.PlanNo and c.Qty=d.Qty and (a.TenantId is null or a.TenantId=b.TenantId)
  where a.PlanNo='{0}' and (a.TenantId is null or a.TenantId='{1}')"; 
                    break;
                case "OptimizeMaterials":
                    var mas = (await _optimizeMaterialAppService.GetListAsync(new GetCSVOptimizeMaterialsInput() {MaxResultCount=999, PlanNo =  fileNam })).Items.ToList();
                    ctr.DataSource = mas;
                    break;
                case "OptimizeBatchBrowses":
                    var batchs = (await _optimizeBatchBrowseAppService.GetListAsync(new GetCSVOptimizeBatchBrowsesInput() {MaxResultCount=999, PlanNo =  fileNam })).Items.ToList();
                    ctr.DataSource = batchs;
                    break;
                case "OptimizePartsSawPictures":
                    // Uses the same joins and filters as the parts query, but selects
                    // ProcessingCnt, the saw-picture TotalQty and PictureDescription, which the
                    // parts saw-picture caption handler relabels.
                    sql = @" select a.FileName,b.DetailName,b.Barcode,b.ProcessingCnt,c.TotalQty,b.CLength,b.CWidth, b.Thk,b.MatCode,b.Matname,b.Matgrid 
  ,IsStandardPart, 
 case when  IsStandardPart=1 then [ArtDescript1] else '' end  PartType,
  case when  IsStandardPart=1 then [ProductName] else '' end  PartPriority,
  c.PictureDescription 
  from T_ProductionScheduling_ProductionBatch a
    inner join [T_C_ProductionDatas] b on a.PlanNo=b.PlanNo and (a.TenantId is null or a.TenantId=b.TenantId)
	inner join [T_Optimization_CSVOptimizePartsSawPictures] c on a.FileName=c.PlanNo and b.Barcode=c.UPI and (a.TenantId is null or a.TenantId=b.TenantId)
    inner join [T_Optimization_CSVOptimizeParts] d on a.FileName=d.PlanNo and c.Qty=d.Qty and (a.TenantId is null or a.TenantId=b.TenantId)
  where a.PlanNo='{0}' and (a.TenantId is null or a.TenantId='{1}')";

                    break;
                case "OptimizeRemainingMaterials":
                    var rms = (await _optimizeRemainingMaterialAppService.GetListAsync(new GetCSVOptimizeRemainingMaterialsInput() {MaxResultCount=999, PlanNo = fileNam })).Items.ToList();
                    ctr.DataSource = rms;
                    break;
                case "OptimizeSawPictureBrowses":
                    var sps = (await _optimizeSawPictureBrowseAppService.GetListAsync(new GetCSVOptimizeSawPictureBrowsesInput() {MaxResultCount=999, PlanNo = fileNam })).Items.ToList();
                    ctr.DataSource = sps;
                    break;
            }
            // sql is non-empty only after one of the two SQL cases, so the service-backed tabs
            // skip this step.
            if (!string.IsNullOrWhiteSpace(sql))
            {
                // Single quotes in the PlanNo are doubled before formatting; for example, A'B
                // becomes A''B inside the '{0}' literal. With no current tenant, a newly generated
                // Guid fills {1}. That comparison matches no stored tenant, so only batches with a
                // null TenantId pass the where clause.
                ctr.DataSource = await this._reportOutputLocalService.GetDataTableAsync(string.Format(sql, (planno ?? "").Replace("'", "''"),(_currentTenant.Id ?? Guid.NewGuid())));
            }
        }

        /// <summary>
        /// Shows an overlay over this control while the list reloads. The finally block closes the
        /// overlay even when Reload throws.
        /// </summary>
        private async void btnReload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var loadScreen = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await Reload();
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(loadScreen);
            }
        }

        /// <summary>
        /// Reloads the newly selected tab for the batch that is currently focused. The tab's Tag
        /// only acts as a marker that a row has been focused; the PlanNo itself is read again from
        /// the focused row.
        /// </summary>
        private async void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            var planno = row["PlanNo"].ToString();
            var fileName = row["FileName"].ToString();
            var xtraTabPage = (sender as DevExpress.XtraTab.XtraTabControl).SelectedTabPage;
            if (xtraTabPage.Tag == null)
            {
                return;
            }
            var selectedToolText = xtraTabPage.TooltipTitle;
            DevExpress.XtraGrid.GridControl gridControl = null;
            foreach (Control ctr in xtraTabPage.Controls)
            {
                if (ctr is DevExpress.XtraGrid.GridControl)
                {
                    gridControl = ctr as DevExpress.XtraGrid.GridControl;
                }
            }
            if (gridControl == null)
            {
                return;
            }
            await InitDataTab(gridControl, selectedToolText, planno,fileName);
        }

        /// <summary>
        /// Opens the saw-picture dialog for the focused batch. The dialog's planNo field gets the
        /// batch FileName, not its PlanNo.
        /// </summary>
        private async void btnLookSawPicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            var fileName = row["FileName"].ToString();
            this._lookSawPictureDialog.planNo = fileName;
            this._lookSawPictureDialog.ShowDialog();
        }

        /// <summary>
        /// Runs on each binding of the upper grid, including the null assignment in Reload. It
        /// captions the columns generated from the DataTable field names, such as CreationTime.
        /// </summary>
        private void gridControl3_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView11.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
            }
        }

        /// <summary>
        /// Exports the result report of the focused batch as a zip file. The file is named after
        /// the batch FileName and written to the folder saved in the YAML file. A missing folder
        /// setting or a null report shows a localized message; a report with IsGenerateFile false
        /// writes nothing and shows nothing.
        /// </summary>
        private async void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = this.gridView11.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            var planno = row["FileName"].ToString();
            var urlOptimizResultReport = _yaml["UrlOptimizResultReport"];
            if (string.IsNullOrWhiteSpace(urlOptimizResultReport))
            {
                XtraMessageBox.Show(L["CustomizeProject::Permission:NoUrlOptimizResultReport"]);
                return;
            }
            // "OptimizResultReport" selects the report to output, and the batch FileName is its
            // argument.
            FileDto report = await _reportOutputService.OutputFileAsync("OptimizResultReport", planno);

            if (report == null)
            {
                XtraMessageBox.Show(L["CustomizeProject::Permission:UrlOptimizResultReportOutError"]);
                return;
            }
            // For a folder D:\out and FileName B1, the path becomes
            // D:\out\B1-OptimizResultReport.zip.
            string filepath = urlOptimizResultReport + "\\" + planno + "-" + "OptimizResultReport" + ".zip";
            // The existing file must be removed first, because FileMode.CreateNew below throws an
            // IOException when the file already exists.
            if (System.IO.File.Exists(filepath))
            {
                System.IO.File.Delete(filepath);
            }
            if (report.IsGenerateFile)
            {
                // The report bytes are fetched with the file token returned by OutputFileAsync, so
                // this step depends on the output call above.
                byte[] bytes = await _reportOutputService.GetFileStreamAsync(report.FileToken);

                System.IO.FileStream fs = new System.IO.FileStream(filepath, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                // Opens Explorer at the folder, not at the file, after the bytes are written.
                Process.Start("explorer.exe", urlOptimizResultReport);
            }

        }

        /// <summary>
        /// The designer wires click, double-click and press to this handler, so each of them opens
        /// the picker. Cancelling leaves both the editor and the YAML value unchanged. OK updates
        /// both and saves the file, so the next export uses the new folder.
        /// </summary>
        private void barUrlOptimizResultReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.barUrlOptimizResultReport.EditValue = dlg.SelectedPath;
                _yaml["UrlOptimizResultReport"] = this.barUrlOptimizResultReport.EditValue.ToString();
                _yaml.Save();
            }
        }

        /// <summary>
        /// The parts grid has no designer columns, so its columns come from the SQL result aliases.
        /// Each column first gets the generic key from its field name. Some fields are then given a
        /// project-specific key, such as FLength and the CASE aliases PartType and PartPriority.
        /// FileName is widened to 200.
        /// </summary>
        private void gridControl_OptimizePart_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView4.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == ("FileName"))
                {
                    column.Width = 200;
                }
                if (column.FieldName == ("IsStandardPart"))
                {
                    column.Caption = L["CustomizeProject::Permission:IsStandardPart"];
                }
                if (column.FieldName == ("Thk"))
                {
                    column.Caption = L["CustomizeProject::Permission:Thk"];
                }
                if (column.FieldName == ("FLength"))
                {
                    column.Caption = L["CustomizeProject::Permission:Fleng"];
                }
                if (column.FieldName == ("FWidth"))
                {
                    column.Caption = L["CustomizeProject::Permission:Fwidth"];
                }
                if (column.FieldName == ("CLength"))
                {
                    column.Caption = L["CustomizeProject::Permission:Cleng"];
                }
                if (column.FieldName == ("CWidth"))
                {
                    column.Caption = L["CustomizeProject::Permission:Cwidth"];
                }
                if (column.FieldName == ("MatCode"))
                {
                    column.Caption = L["CustomizeProject::Permission:Matid"];
                }
                if (column.FieldName == ("PartType"))
                {
                    column.Caption = L["CustomizeProject::Permission:StandardType"];
                }
                if (column.FieldName == ("PartPriority"))
                {
                    column.Caption = L["CustomizeProject::Permission:PartPriority"];
                }

            }
        }

        /// <summary>
        /// Captions the columns generated from the parts saw-picture SQL the same way, generic key
        /// first and then project-specific keys. TotalQty is labelled as the production quantity,
        /// and ProcessingCnt gets its own key.
        /// </summary>
        private void gridControl_OptimizePartsSawPicture_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gridView7.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::" + column.FieldName];
                if (column.FieldName == ("FileName"))
                {
                    column.Width = 200;
                }
                if (column.FieldName == "TotalQty")
                {
                    column.Caption = L["CustomizeProject::Permission:ProductionQty"];
                }
                if (column.FieldName == ("IsStandardPart"))
                {
                    column.Caption = L["CustomizeProject::Permission:IsStandardPart"];
                }
                if (column.FieldName == ("ProcessingCnt"))
                {
                    column.Caption = L["CustomizeProject::Permission:ProcessingCnt"];
                }
                if (column.FieldName == ("Thk"))
                {
                    column.Caption = L["CustomizeProject::Permission:Thk"];
                }
                if (column.FieldName == ("CLength"))
                {
                    column.Caption = L["CustomizeProject::Permission:Cleng"];
                }
                if (column.FieldName == ("CWidth"))
                {
                    column.Caption = L["CustomizeProject::Permission:Cwidth"];
                }
                if (column.FieldName == ("MatCode"))
                {
                    column.Caption = L["CustomizeProject::Permission:Matid"];
                }
                if (column.FieldName == ("PartType"))
                {
                    column.Caption = L["CustomizeProject::Permission:StandardType"];
                }
                if (column.FieldName == ("PartPriority"))
                {
                    column.Caption = L["CustomizeProject::Permission:PartPriority"];
                }
            }
        }
    }
}
