/*
 * Watches a folder chosen by the user, uploads each drawing file found under it to the file
 * service, records the uploads as drawing entries, and shows the stored entries in a paged grid.
 * The folder path and poll interval come from a JSON settings file under the application's
 * DataBase folder; it is read once at construction and rewritten by the OK button. Start and Stop
 * switch a WinForms timer, and each tick runs one upload pass unless one is still in progress,
 * then reloads the grid. The _concurrentBag entry is the state shared between the tick handler and
 * the upload pass. The pass must clear it on every exit or no further uploads happen.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.UI;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.CIPackageOptimization.ViewModels;
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using MimeTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using Volo.FileManagement.Files;
using Path = System.IO.Path;
using File = System.IO.File;
using Directory = System.IO.Directory;
using FileInfo = System.IO.FileInfo;
using DirectoryInfo = System.IO.DirectoryInfo;
using ELTATO.Helpers;
using Fentavan.Utility.IO;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// ITransientDependency registers this view as transient with the ABP container, so each
    /// resolve builds a new view with its own timer and running flag.
    /// </summary>
    public class StandardProductDrawingView : XtraUserControl, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Current paging state. The navigator buttons change it and Reload sends it with every
        /// list request, so the grid stays on the chosen page across timer refreshes.
        /// </summary>
        private Shared.Consts.PagedModel _page = new Shared.Consts.PagedModel();
        public readonly IStandardProductProcessDataDrawingsAppService _standardProductProcessDataDrawingsAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IFileDescriptorAppService _fileDescriptorAppService;
        /// <summary>
        /// Holds a single "Start" entry while an upload pass runs, and is empty when idle; only its
        /// count is checked, never the stored value.
        /// </summary>
        private ConcurrentDictionary<string, string> _concurrentBag = new ConcurrentDictionary<string, string>();
        private List<SortPackageOptimizationLogModel> _concurrentDictionary = new List<SortPackageOptimizationLogModel>();
        public StandardProductDrawingView(IApplicationConfigurationProvider applicationConfigurationProvider, ILocalizationConfiguration l, IStandardProductProcessDataDrawingsAppService standardProductProcessDataDrawingsAppService, IFileDescriptorAppService fileDescriptorAppService,
            IObjectMapper objectMapper,IJsonSerializer jsonSerializer)
        {
            _jsonSerializer = jsonSerializer;
            L = l;
            _fileDescriptorAppService = fileDescriptorAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardProductProcessDataDrawingsAppService = standardProductProcessDataDrawingsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            // Runs after InitializeComponent because it sets captions and values on controls
            // created there, including the timer interval.
            InitDataBind();
            gridView1.LoadLayoutString(string.Empty);
        }

        private async void InitDataBind()
        {
            foreach (var column in gridView1.Columns.ToList())
            {
                column.Caption = L[$"StandardOrder::{column.FieldName}"];
            }
            btnStart.Caption = L["iShare::Permission:Start"];
            btnStop.Caption = L["iShare::Permission:Stop"];
            barEditItem2.Caption = L[$"ProductionScheduling::CIPackageOptimization:Timeout"];

            btnStart.InitImageAndLanguage("iShare::Permission:Start", L);
            btnStop.InitImageAndLanguage("iShare::Permission:Stop", L);
            btnOk.InitImageAndLanguage("ok", L);
            barEditItem1.Caption = L[$"StandardOrder::Path"];
            List<StandardProductProcessDataDrawingSetViewModel> standardProductProcessDataDrawingSetViewModels = new List<StandardProductProcessDataDrawingSetViewModel>();
            // The settings folder and an empty settings file are created on first run so the read
            // below finds a file; an empty file leaves the designer defaults in place.
            if (!Directory.Exists(_dataBaseDir))
            {
                Directory.CreateDirectory(_dataBaseDir);
            }

            if (!File.Exists(_dataBaseFile))
            {
                File.Create(_dataBaseFile).Close();
            }

            var systemModel = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);

            if (!string.IsNullOrEmpty(systemModel))
            {
                // Only the first saved entry is used, and btnOk always writes a list of exactly
                // one.
                standardProductProcessDataDrawingSetViewModels = _jsonSerializer.Deserialize<List<StandardProductProcessDataDrawingSetViewModel>>(systemModel);
                barEditItem2.EditValue = standardProductProcessDataDrawingSetViewModels.FirstOrDefault().Time;
                barEditItem1.EditValue = standardProductProcessDataDrawingSetViewModels.FirstOrDefault().Path;
            }
            // Example: a saved Time of 60 gives 60000 ms, and with no saved settings the designer
            // default "20" gives 20000 ms. A value that formats to 0 falls back to 180 s, which is
            // 180000 ms.
            var timeOut = Fentavan.Utility.Data.FormatHelper.FormatInteger(barEditItem2.EditValue.ToString());
            if (timeOut == 0)
            {
                timeOut = 180;
            }
            // The interval is set only here, so a timeout saved with OK takes effect the next time
            // the view is constructed.
            timer.Interval = timeOut * 1000;
            gridView1.LoadLayoutString(string.Empty);
        }

        private async Task Reload()
        {
            var input = new GetStandardProductProcessDataDrawingsInput();

            // No filter values are set on the input, so only the paging from _page shapes the
            // request.
            var result =
                await _standardProductProcessDataDrawingsAppService.GetListAsync(
                    input.Paged(_page));

            this.gridControl.DataSource =
                _objectMapper.Map<IReadOnlyList<StandardProductProcessDataDrawingDto>,
                    IReadOnlyList<StandardProductProcessDataDrawingViewModel>>(result.Items);

            // The navigator text is built from the page state and the server's total count, using
            // a localized format.
            this.gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
            gridView1.LoadLayoutString(string.Empty);
            gridView1.DrawRowIndicator(45);
        }

        private void btnStart_ItemClick(object sender, ItemClickEventArgs e)
        {
            timer.Enabled = true;
            timer.Start();
            // Disabling Start blocks a second start while the timer runs; Stop enables it again.
            btnStart.Enabled = false;
        }

        private void btnStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            timer.Enabled = false;
            timer.Stop();
            btnStart.Enabled = true;
        }

        /// <summary>
        /// Static, so one lock object is shared by every instance of this view.
        /// </summary>
        private static readonly object _lockObj = new object();
        private void timer_Tick(object sender, EventArgs e)
        {
            // The "Start" entry marks a pass as running. While the dictionary is non-empty, later
            // ticks skip the upload and only refresh the grid. The entry is cleared when a pass
            // of FileUploadAsync ends, including an early return, so later ticks can upload again.
            if (_concurrentBag.Count == 0)
            {
                // FileUploadAsync is async void, so control comes back here at its first await
                // that does not finish at once. The lock therefore covers only the synchronous
                // start of the pass, and the dictionary entry is what keeps passes apart.
                lock (_lockObj)
                {
                    _concurrentBag.TryAdd("Start", "Start");
                    FileUploadAsync();
                }
            }
            // Reload is not awaited, so the grid refresh runs alongside the upload pass and may
            // finish before this pass's drawings are recorded.
            Reload();
        }

        /// <summary>
        /// 文件夹上传
        /// </summary>
        async void FileUploadAsync()
        {
            // A blank path box or a missing folder ends the pass at once, after the flag is
            // cleared.
            if (barEditItem1.EditValue == null)
            {
                _concurrentBag.Clear();
                return;
            }

            // The path is read from the ribbon box on every pass, so an edited path is used on the
            // next tick even if it was not saved with OK.
            var FileName = barEditItem1.EditValue.ToString().Trim();

            if (!Directory.Exists(FileName))
            {
                _concurrentBag.Clear();
                return;
            }
            List<StandardProductProcessDataDrawingDto> standardProductProcessDataDrawingDtos = new List<StandardProductProcessDataDrawingDto>();

            //备份目录
            string backupPath = Path.Combine(FileName, "backup");
            // The backup folder sits inside the watched folder; the scans below skip it by name.
            if (!Directory.Exists(backupPath))
            {
                Directory.CreateDirectory(backupPath);
            }

            DirectoryInfo dir = new DirectoryInfo(FileName);

            //1、获取文件夹下的所有的文件
            List<System.IO.FileInfo> fileList = new List<System.IO.FileInfo>();
            GetFileList(dir, fileList);

            //2、创建备份目录（备份目录自动排除备份和Backup目录）
            List<System.IO.DirectoryInfo> dirList = new List<System.IO.DirectoryInfo>();
            // GetDirList also returns the backup folders themselves, and the loop below filters
            // them out.
            GetDirList(dir, dirList);

            foreach (DirectoryInfo item in dirList)
            {
                string itemPath = item.FullName;
                // Only "backup" and "Backup" match, and the check is on the full path. A root path
                // containing either word therefore makes every subfolder skipped.
                if (itemPath.Contains("backup") || itemPath.Contains("Backup"))
                {
                    continue;
                }

                // Example: root C:\Drw and folder C:\Drw\A give C:\Drw\backup\A.
                string backDir = itemPath.Replace(FileName, backupPath);

                if (!Directory.Exists(backDir))
                {
                    Directory.CreateDirectory(backDir);
                }
            }

            foreach (System.IO.FileInfo fileInfo in fileList)
            {
                // Lowercasing carries into the recorded fields: Panel_A.DXF gives DRAWINGTYPE
                // "panel_a" and FileExtension ".dxf".
                string FullName = fileInfo.FullName.ToLower();
                string fileName = Path.GetFileNameWithoutExtension(FullName);
                string extension = Path.GetExtension(FullName);
                string itemPath = fileInfo.DirectoryName.Replace(FileName, backupPath);
                // The temporary copy is written in the file's own folder with the ".123" extension.
                // It is then renamed to the original file name in that same folder.
                string fileTempName = Path.Combine(fileInfo.DirectoryName, fileName + ".123");
                // The same path as the source file, in its original letter case.
                string newFileName = Path.Combine(fileInfo.DirectoryName, fileInfo.Name);
                // Backups go straight into the root backup folder, not the mirrored subfolder, so
                // a same-named file from another subfolder replaces the earlier backup.
                string newBackupFileName = Path.Combine(backupPath, fileInfo.Name);

                try
                {
                    //备份CND ，先删除备份文件夹的文件 ，防止覆盖文件报错
                    if (File.Exists(newBackupFileName))
                    {
                        var text = new FileInfo(newBackupFileName);
                        // The read-only flag is cleared first because File.Delete throws on a
                        // read-only file.
                        text.IsReadOnly = false;
                        File.Delete(newBackupFileName);
                    }
                    // The content type sent with the upload is looked up from the file's
                    // extension.
                    var fileContentTypes = MimeTypeMap.GetMimeType(fileInfo.Extension);
                    var fileTest = File.OpenRead(fileInfo.FullName);
                    // The upload comes before any backup, copy or delete, so a failed upload
                    // leaves the source file in place for the next pass.
                    var file = await _fileDescriptorAppService.CreateAsync(null, new Volo.FileManagement.Files.CreateFileInputWithStream()
                    {
                        File = new Volo.Abp.Content.RemoteStreamContent(fileTest, fileInfo.Name, fileContentTypes),
                        Name = fileInfo.Name
                    });
                    if (file == null)
                    {
                        XtraMessageBox.Show(L[$"SplitOrder::UploadFail"]);
                        // A null result stops the whole pass. Drawings already uploaded in this
                        // pass are not recorded.
                        _concurrentBag.Clear();
                        return;
                    }
                    StandardProductProcessDataDrawingDto standardProductProcessDataDrawingDto = new StandardProductProcessDataDrawingDto();
                    standardProductProcessDataDrawingDto.DRAWINGTYPE = fileName;
                    standardProductProcessDataDrawingDto.DRAWINGFileToken = file.Id.ToString();
                    standardProductProcessDataDrawingDto.FileExtension = extension;
                    standardProductProcessDataDrawingDtos.Add(standardProductProcessDataDrawingDto);



                    // Steps after a successful upload: back up the file, write a copy back to its
                    // folder, then delete the source. If the source is in the root, the copy written
                    // back is the file that remains.
                    File.Copy(FullName, newBackupFileName, true);
                    File.Copy(FullName, fileTempName, true);
                    if (File.Exists(newFileName))
                    {
                        var text = new FileInfo(newFileName);
                        text.IsReadOnly = false;
                        File.Delete(newFileName);
                    }
                    // newFileName was deleted just above, so File.Move does not fail on an
                    // existing target.
                    File.Move(fileTempName, newFileName);
                    var fileText = new FileInfo(FullName);
                    // Cleared again before the final delete, for the same read-only reason.
                    fileText.IsReadOnly = false;
                    File.Delete(FullName);
                }
                catch (Exception ex)
                {
                    // Any failure, in the upload or in the file copies and moves, ends the pass
                    // the same way as a null upload result.
                    MessageBox.Show(ex.Message);
                    _concurrentBag.Clear();
                    return;
                }
            }

            if (standardProductProcessDataDrawingDtos.Any())
            {
                CreateStandardProductProcessDataDrawingsInput input = new CreateStandardProductProcessDataDrawingsInput();
                input.StandardProductProcessDataDrawingDtos = standardProductProcessDataDrawingDtos;
                try
                {
                    // All drawings of one pass are recorded in a single call, after every file has
                    // been handled.
                    await _standardProductProcessDataDrawingsAppService.CreateDrawingsAsync(input);
                }
                finally
                {
                    // The finally block clears the running flag even if recording throws, so the
                    // timer can start new passes.
                    _concurrentBag.Clear();
                }
            }
            // Clears the flag when no files were uploaded, for example when the folder is empty.
            _concurrentBag.Clear();
        }

        /// <summary>
        /// Depth-first: adds the files of dir, then descends into each subfolder whose full path
        /// contains neither "backup" nor "Backup". Other casings such as "BACKUP" are scanned.
        /// </summary>
        static void GetFileList(DirectoryInfo dir, List<System.IO.FileInfo> fileList)
        {
            FileInfo[] files = dir.GetFiles();
            fileList.AddRange(files);
            DirectoryInfo[] dirs = dir.GetDirectories();
            foreach (DirectoryInfo d in dirs)
            {
                if (d.FullName.Contains("backup") || d.FullName.Contains("Backup"))
                {
                    continue;
                }
                GetFileList(d, fileList);
            }
        }


        /// <summary>
        /// Unlike GetFileList, this adds every subfolder, backup ones included, and only stops
        /// descending below them.
        /// </summary>
        static void GetDirList(DirectoryInfo dir, List<System.IO.DirectoryInfo> dirList)
        {
            DirectoryInfo[] dirs = dir.GetDirectories();
            dirList.AddRange(dirs);
            foreach (DirectoryInfo d in dirs)
            {
                if (d.FullName.Contains("backup") || d.FullName.Contains("Backup"))
                {
                    continue;
                }
                GetDirList(d, dirList);
            }
        }

        private void btnOk_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both the timeout and the path must be filled in; otherwise nothing is saved and no
            // message is shown.
            if (barEditItem2.EditValue == null || barEditItem1.EditValue == null)
            {
                return;
            }

            // The path must exist at save time; a missing one shows its name with a not-found
            // message.
            if (!Directory.Exists(barEditItem1.EditValue.ToString()))
            {
                XtraMessageBox.Show(L[$"{barEditItem1.EditValue.ToString() + "：路径找不到！"}"]);
                return;
            }
            List<StandardProductProcessDataDrawingSetViewModel> standardProductProcessDataDrawingSetViewModels = new List<StandardProductProcessDataDrawingSetViewModel>();
            StandardProductProcessDataDrawingSetViewModel standardProductProcessDataDrawingSetViewModel = new StandardProductProcessDataDrawingSetViewModel();
            // A non-numeric timeout makes int.Parse throw; a 0 saved here becomes 180 s when
            // InitDataBind reads it back.
            standardProductProcessDataDrawingSetViewModel.Time = int.Parse(barEditItem2.EditValue.ToString());
            standardProductProcessDataDrawingSetViewModel.Path = barEditItem1.EditValue.ToString();

            standardProductProcessDataDrawingSetViewModels.Add(standardProductProcessDataDrawingSetViewModel);
            string text = _jsonSerializer.Serialize(standardProductProcessDataDrawingSetViewModels);

            // Overwrites the settings file with a one-entry list, the form InitDataBind reads.
            FileHelper.WriteFile(text, _dataBaseFile);
            XtraMessageBox.Show(L["ProductionScheduling::HolePreview:SavedSuccessfully"]);

        }

        /// <summary>
        /// Settings live under the executable's base directory and are shared by every instance of
        /// the view.
        /// </summary>
        private static string _dataBaseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase");
        private static string _dataBaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "StandardProductDrawing.json");

        /// <summary>
        /// Shows the first page when the view loads; later refreshes come from timer ticks and the
        /// navigator.
        /// </summary>
        private async void StandardProductDrawingView_Load(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The button tag (FirstPage, PrevPage, NextPage or LastPage, set in
            // InitializeComponent) tells _page which way to move before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private IContainer components;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnStart;
        private BarButtonItem btnStop;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private GridControl gridControl;
        private GridViewEx gridView;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditAutomaticImportXmlStatus;
        private System.Windows.Forms.Timer timer;
        private GridColumn CreationTime;
        private GridColumn OrderId;
        private GridColumn OptimizationStatus;
        private GridView gridView1;
        private BarEditItem barEditItem2;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RibbonPageGroup ribbonPageGroup2;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private RepositoryItemBreadCrumbEdit repositoryItemBreadCrumbEdit1;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private BarButtonItem btnOk;
        private BarEditItem barEditItem1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;

        /// <summary>
        /// The designer container owns the timer, so disposing it also disposes the timer along
        /// with the view.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon and the grid. barEditItem2 starts at "20", which InitDataBind uses as
        /// the timeout in seconds when no settings are saved, and the timer gets no interval here.
        /// The navigator's built-in paging buttons are hidden, and four custom buttons with string
        /// tags drive paging instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StandardProductDrawingView));
            this.ribbonControl1 = new RibbonControl();
            this.btnStart = new BarButtonItem();
            this.btnStop = new BarButtonItem();
            this.barEditItem2 = new BarEditItem();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.btnOk = new BarButtonItem();
            this.barEditItem1 = new BarEditItem();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemBreadCrumbEdit1 = new RepositoryItemBreadCrumbEdit();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.gridControl = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridColumn4 = new GridColumn();
            this.repositoryItemLookUpEditAutomaticImportXmlStatus = new RepositoryItemLookUpEdit();
            this.OrderId = new GridColumn();
            this.CreationTime = new GridColumn();
            this.OptimizationStatus = new GridColumn();
            this.timer = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemBreadCrumbEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEditAutomaticImportXmlStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.DrawGroupCaptions = DefaultBoolean.False;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.ribbonControl1.SearchEditItem,
            this.btnStart,
            this.btnStop,
            this.barEditItem2,
            this.btnOk,
            this.barEditItem1});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 29;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemBreadCrumbEdit1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.ribbonControl1.RibbonStyle = RibbonControlStyle.Office2019;
            this.ribbonControl1.ShowApplicationButton = DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new Size(970, 31);
            this.ribbonControl1.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnStart
            // 
            this.btnStart.Caption = "Start";
            this.btnStart.Id = 10;
            this.btnStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStart.ImageOptions.SvgImage")));
            this.btnStart.Name = "btnStart";
            this.btnStart.ItemClick += new ItemClickEventHandler(this.btnStart_ItemClick);
            // 
            // btnStop
            // 
            this.btnStop.Caption = "Stop";
            this.btnStop.Id = 11;
            this.btnStop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStop.ImageOptions.SvgImage")));
            this.btnStop.Name = "btnStop";
            this.btnStop.ItemClick += new ItemClickEventHandler(this.btnStop_ItemClick);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "time";
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.EditValue = "20";
            this.barEditItem2.Id = 24;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // btnOk
            // 
            this.btnOk.Caption = "ok";
            this.btnOk.Id = 26;
            this.btnOk.ImageOptions.Image = ((Image)(resources.GetObject("btnOk.ImageOptions.Image")));
            this.btnOk.ImageOptions.LargeImage = ((Image)(resources.GetObject("btnOk.ImageOptions.LargeImage")));
            this.btnOk.Name = "btnOk";
            this.btnOk.ItemClick += new ItemClickEventHandler(this.btnOk_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "path";
            this.barEditItem1.Edit = this.repositoryItemTextEdit2;
            this.barEditItem1.EditWidth = 200;
            this.barEditItem1.Id = 28;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "OrderImport";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStart);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnStop);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem2);
            this.ribbonPageGroup2.ItemLinks.Add(this.barEditItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnOk);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemBreadCrumbEdit1
            // 
            this.repositoryItemBreadCrumbEdit1.AutoHeight = false;
            this.repositoryItemBreadCrumbEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemBreadCrumbEdit1.Name = "repositoryItemBreadCrumbEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.EmbeddedNavigator.CustomButtons.AddRange(new NavigatorCustomButton[] {
            new NavigatorCustomButton(-1, 0, true, true, "FirstPage", "FirstPage"),
            new NavigatorCustomButton(-1, 1, true, true, "", "PrevPage"),
            new NavigatorCustomButton(-1, 4, true, true, "", "NextPage"),
            new NavigatorCustomButton(-1, 5, true, true, "", "LastPage")});
            this.gridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.gridControl.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(this.gridControl_EmbeddedNavigator_ButtonClick);
            this.gridControl.Location = new Point(0, 31);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.MenuManager = this.ribbonControl1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemLookUpEditAutomaticImportXmlStatus});
            this.gridControl.Size = new Size(970, 666);
            this.gridControl.TabIndex = 24;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "DRAWINGTYPE";
            this.gridColumn1.FieldName = "DRAWINGTYPE";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "FileExtension";
            this.gridColumn2.FieldName = "FileExtension";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "CreationTime";
            this.gridColumn3.FieldName = "CreationTime";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "LastModificationTime";
            this.gridColumn4.FieldName = "LastModificationTime";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEditAutomaticImportXmlStatus
            // 
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.AutoHeight = false;
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditAutomaticImportXmlStatus.Name = "repositoryItemLookUpEditAutomaticImportXmlStatus";
            // 
            // OrderId
            // 
            this.OrderId.Caption = "OrderId";
            this.OrderId.FieldName = "OrderId";
            this.OrderId.Name = "OrderId";
            this.OrderId.Visible = true;
            this.OrderId.VisibleIndex = 0;
            this.OrderId.Width = 66;
            // 
            // CreationTime
            // 
            this.CreationTime.Caption = "CreationTime";
            this.CreationTime.FieldName = "CreationTime";
            this.CreationTime.Name = "CreationTime";
            this.CreationTime.Visible = true;
            this.CreationTime.VisibleIndex = 1;
            // 
            // OptimizationStatus
            // 
            this.OptimizationStatus.Caption = "OptimizationStatus";
            this.OptimizationStatus.FieldName = "OptimizationStatus";
            this.OptimizationStatus.Name = "OptimizationStatus";
            this.OptimizationStatus.Visible = true;
            this.OptimizationStatus.VisibleIndex = 2;
            // 
            // timer
            // 
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // StandardProductDrawingView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "StandardProductDrawingView";
            this.Size = new Size(970, 697);
            this.Load += new EventHandler(this.StandardProductDrawingView_Load);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemBreadCrumbEdit1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemLookUpEditAutomaticImportXmlStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
