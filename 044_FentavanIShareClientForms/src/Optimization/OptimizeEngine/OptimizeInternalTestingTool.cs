using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.Optimization.EngineSettings;
using Fentavan.Optimization.Settings;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class OptimizeInternalTestingTool : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Localization lookup; captions are fetched from it by key through its indexer, as in
        /// InitBindAsync.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private readonly IReportOutputLocalService _reportOutputLocalService;

        /// <summary>
        /// Engine settings looked up by IP address; the two engine switch handlers read and update
        /// through it.
        /// </summary>
        private readonly IEngineSettingsAppService _optimizeSettingAppService;
        /// <summary>
        /// Source of the saved optimization flags that InitBindAsync copies into the check boxes.
        /// </summary>
        private readonly IOptimizationSettingsAppService _optimizationSettingsAppService;

        private List<dynamic> CsvWorkpieceViewModels; //正式工单
        private List<dynamic> CsvWorkpieceViewModelsTemp  = new(); //正式工单

        public string UpxFilePath { get; set; } = null; //UPX文件夹路径对应的CSV数据(新增),去除Rsin下划线后的

        private List<dynamic> CboradsViewModels;
        private List<dynamic> StandardsViewModels; //标准数据(新增)

        private List<dynamic> StandardsViewModelsTemp =new(); //标准数据(新增)
        private List<dynamic> SplitboradsViewModels; //裁剪板件(新增)
        private List<dynamic> SawWorkpieceViewModels; //锯切结果(新增) 最普通的CSV查询记录数据（替代工单）(已经切过了31->实际32)
        private List<dynamic> OffcutViewModels; //剩料板件数据(新增)
        private List<dynamic> StripSawWorkpieceViewModels; //条排排样（32）添加
        private List<dynamic> StripSawWorkpieceViewModelsTemp; //条排排样（32）添加
        private List<dynamic> StripOffcutViewModels; //条排剩料添加

        private List<dynamic> StandSawWorkpieceViewModels; //定尺排样（31）添加
        private List<dynamic> StandSawWorkpieceViewModelsTemp; //定尺排样（31）添加
        private List<dynamic> SawWorkpieceViewModelsTemp =new();
        private List<dynamic> SawWorkpieceWriteViewModels =new();

        private List<string> BRD2List;
        private List<string> XBRD2List;

        private List<string> PNL2List;
        private List<string> PNL2StripList;
        private List<string> PNL2StandList;

        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;
        private List<string> MAT2List;
        List<dynamic> picturesDatas =new(); //图片数据（替代图片库CutRiteDomainGraphicspicture）

        private Dictionary<string, string> texture =new();//花纹

        private Dictionary<string, string> Thks = new();//板件厚度

        private string[] sawlines;

        private string[] csvlines;

        private string csvFileFullName;
        private string sawFileFullName;

        private string sawFileName;
        private string csvFileName;
        private float BlockEdgButton;
        private float BlockEdgLeft;
        private float BlockEdgRight;
        private float BlockEdgTop;
        private float SawingThk;
        private decimal sawRadius = 0;
        private string INFO4 = "";
        private System.Text.Encoding encoding;

        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private SplitterItem splitterItem1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup5;
        private SimpleLabelItem simpleLabelItem1;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem13;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private LayoutControlItem layoutControlItem20;
        private DataLayoutControl dataLayoutControl2;
        private LayoutControlGroup layoutControlGroup8;
        private DataLayoutControl dataLayoutControl3;
        private LayoutControlGroup layoutControlGroup9;
        private TextEdit textEdit11;
        private LayoutControlItem layoutControlItem21;
        private SimpleButton simpleButton31;
        private LayoutControlItem layoutControlItem22;
        private SimpleButton simpleButton91;
        private LayoutControlItem layoutControlItem23;
        private SimpleButton simpleButton21;
        private LayoutControlGroup layoutControlGroup10;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem17;
        private EmptySpaceItem emptySpaceItem18;
        private EmptySpaceItem emptySpaceItem19;
        private EmptySpaceItem emptySpaceItem20;
        private SpinEdit spinEdit12;
        private LayoutControlItem layoutControlItem25;
        private SimpleButton simpleButton12;
        private LayoutControlGroup layoutControlGroup11;
        private EmptySpaceItem emptySpaceItem21;
        private LayoutControlItem layoutControlItem26;
        private EmptySpaceItem emptySpaceItem23;
        private EmptySpaceItem emptySpaceItem22;
        private SpinEdit spinEdit111;
        private LayoutControlItem layoutControlItem27;
        private SimpleButton simpleButton41;
        private LayoutControlGroup layoutControlGroup12;
        private LayoutControlItem layoutControlItem30;
        private SpinEdit textEdit31;
        private LayoutControlItem layoutControlItem31;
        private SimpleButton simpleButton51;
        private LayoutControlItem layoutControlItem28;
        private SimpleButton simpleButton61;
        private LayoutControlGroup layoutControlGroup13;
        private LayoutControlItem layoutControlItem32;
        private TextEdit TxtIP1;
        private LayoutControlItem layoutControlItem33;
        private SimpleButton simpleButton71;
        private LayoutControlItem layoutControlItem34;
        private SimpleButton simpleButton81;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem35;
        private TextEdit textEdit21;
        private LayoutControlItem layoutControlItem36;
        private EmptySpaceItem emptySpaceItem28;
        private EmptySpaceItem emptySpaceItem29;
        private EmptySpaceItem emptySpaceItem26;
        private EmptySpaceItem emptySpaceItem27;
        private EmptySpaceItem emptySpaceItem24;
        private EmptySpaceItem emptySpaceItem25;
        private ButtonEdit buttonEdit11;
        private LayoutControlItem layoutControlItem1;
        private ButtonEdit buttonEdit21;
        private LayoutControlItem layoutControlItem2;
        private SimpleButton simpleButton101;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private EmptySpaceItem emptySpaceItem5;
        private ButtonEdit buttonEdit111;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton simpleButton1011;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem8;
        private ButtonEdit buttonEdit1;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem9;
        private XtraTabPage xtraTabPage3;
        private DataLayoutControl dataLayoutControl4;
        private CheckEdit IsSawOnlyReadStandardFields;
        private CheckEdit IsAnalyzeSAWOverproduction;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup SawControl;
        private LayoutControlItem LabIsAnalyzeSAWOverproduction;
        private LayoutControlItem LabIsSawOnlyReadStandardFields;
        private EmptySpaceItem emptySpaceItem10;
        private EmptySpaceItem emptySpaceItem11;
        private RibbonControl ribbonControl1;
        private BarButtonItem btnSeting;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup2;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;

        /// <summary>
        ///     构造器
        /// </summary>
        public OptimizeInternalTestingTool(ILocalizationConfiguration l,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            IReportOutputLocalService reportOutputLocalService, IEngineSettingsAppService engineSettingsAppService,
            IOptimizationSettingsAppService optimizationSettingsAppService)
        {
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _optimizeSettingAppService=engineSettingsAppService;
            _reportOutputLocalService=reportOutputLocalService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
     
            // Must run before InitBindAsync, since that method writes into the check boxes, the
            // address box and the captions that InitializeComponent creates.
            InitializeComponent();
            // Not awaited: the constructor returns once the settings request is pending, and the
            // rest of InitBindAsync runs when the request completes.
            InitBindAsync();
            
           
        }
         /// <summary>
         /// async void so the constructor can start it; the two check boxes take the stored flags,
         /// and the address box gets a starting value that the engine switch buttons later read.
         /// </summary>
         async void InitBindAsync()
        {
            optimizationEngineSettingsDto =await _optimizationSettingsAppService.GetOptimizationEngineSettingsAsync();
            IsSawOnlyReadStandardFields.Checked = optimizationEngineSettingsDto.IsSawOnlyReadStandardFields;
            IsAnalyzeSAWOverproduction.Checked = optimizationEngineSettingsDto.IsAnalyzeSAWOverproduction;
            // Starting address from CutRiteHelper.GetIpAddress; the user can overwrite it before
            // pressing either engine button.
            TxtIP1.Text =CutRiteHelper.GetIpAddress();
            LabIsAnalyzeSAWOverproduction.Text = L["Optimization::LabIsAnalyzeSAWOverproduction"];
            LabIsAnalyzeSAWOverproduction.Text = L["Optimization::LabIsAnalyzeSAWOverproduction"];
            btnSeting.Caption = L["iShare::Permission:Save"];
        }
        /// <summary>
        /// Starts as an empty DTO so the field is not null while InitBindAsync is still waiting;
        /// the awaited result then replaces it.
        /// </summary>
        private OptimizationEngineSettingsDto optimizationEngineSettingsDto = new OptimizationEngineSettingsDto();
        private static void ZipDirectory(string sourceDir, string zipPath)
        {
            // A zip of an earlier run is replaced.
            File.Delete(zipPath);
            // CreateFromDirectory throws if the zip file already exists, so the delete above has
            // to come first; this overload packs the contents of sourceDir without the folder
            // itself as a top entry.
            ZipFile.CreateFromDirectory(sourceDir, zipPath);
        }
        /// <summary>
        /// Depth-first delete: subfolders first by recursion, then the files, then the folder
        /// itself. Any exception stops the walk where it happened and is only written to the
        /// console, so the caller goes on with a tree that may be partly deleted; a missing folder
        /// is only reported the same way.
        /// </summary>
        private  static void DeleteDirectory(string target_dir)
        {
            if (Directory.Exists(target_dir))
            {
                try
                {
                    foreach (string dir in Directory.GetDirectories(target_dir))
                    {
                        DeleteDirectory(dir); // 递归删除下级目录及文件
                    }

                    foreach (string file in Directory.GetFiles(target_dir))
                    {
                        File.Delete(file); // 删除文件
                    }

                    // The non-recursive delete succeeds only because the loops above have already
                    // emptied the folder.
                    Directory.Delete(target_dir, false); // 最后删除空目录
                }
                catch (Exception ex)
                {
                    Console.WriteLine("An error occurred: " + ex.Message);
                }
            }
            else
            {
                Console.WriteLine("Directory does not exist.");
            }
        }
        /// <summary>
        /// 选择文件路径
        /// </summary>
        /// <param name="txt"></param>
        private void SelectFilePath(TextEdit txt)
        {
            var dialog = new FolderBrowserDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txt.Text = dialog.SelectedPath;
            }
        }
        /// <summary>
        /// Reads a whole text file, retrying while it cannot be read. Up to 30 attempts are made,
        /// 500 ms apart: attempt 1 fails and sleeps, and so on until attempt 30 fails and the
        /// exception is rethrown, after 29 sleeps or about 14.5 s of waiting. FileNotFoundException
        /// and DirectoryNotFoundException derive from IOException, so a missing file is retried the
        /// same way; other exceptions such as UnauthorizedAccessException leave at once.
        /// </summary>
        public void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {

            if (encoding == null)
            {
                // Encoding.Default depends on the runtime and system settings, so pass an encoding
                // when the file's code page is known.
                encoding = System.Text.Encoding.Default;
            }
            int sleepCounter = 0;
            do
            {
                sleepCounter++;
                try
                {
                    resultStrs = File.ReadAllLines(filePath, encoding);
                    // Leaving the loop only here or through the rethrow means resultStrs is always
                    // assigned when the method returns normally.
                    break;
                }
                catch (IOException)
                {
                    if (sleepCounter == 30)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(500);
                }
            } while (true);
        }

        #region 添加SAW后缀
        /// <summary>
        /// Inserts the text of textEdit11, trimmed, between each chosen file's name and its
        /// extension: with suffix "_b", "P01.saw" becomes "P01_b.saw". The file is copied with
        /// overwrite and the source then deleted, so an existing file with the new name is
        /// replaced.
        /// </summary>
        private void simpleButton31_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "saw files (*.saw)|*.saw";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldFile = currentFile;
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile),
                            Path.GetFileNameWithoutExtension(currentFile) + textEdit11.Text.Trim() +
                            Path.GetExtension(currentFile));
                        File.Copy(oldFile, newFile, true);
                        File.Delete(oldFile);
                    }

                    MessageBox.Show("后缀添加完成！");
                }
            }
        }
        #endregion

        #region 添加BDX后缀
        /// <summary>
        /// Same suffix insertion as the SAW handler, for .bdx files, using the same textEdit11
        /// suffix.
        /// </summary>
        private void simpleButton91_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "bdx files (*.bdx)|*.bdx";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldFile = currentFile;
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile),
                            Path.GetFileNameWithoutExtension(currentFile) + textEdit11.Text.Trim() +
                            Path.GetExtension(currentFile));
                        File.Copy(oldFile, newFile, true);
                        File.Delete(oldFile);
                    }

                    MessageBox.Show("后缀添加完成！");
                }
            }
            
        }
        #endregion

        #region 添加后缀到CSV

        /// <summary>
        /// Same suffix insertion again, for .csv files.
        /// </summary>
        private void simpleButton21_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "csv files (*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldFile = currentFile;
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile),
                            Path.GetFileNameWithoutExtension(currentFile) + textEdit11.Text.Trim() +
                            Path.GetExtension(currentFile));

                        File.Copy(oldFile, newFile, true);
                        File.Delete(oldFile);
                    }

                    MessageBox.Show("后缀添加完成！");
                }
            }
        }
        #endregion

        #region 去除CSV表头
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "csv files (*.csv)|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldName = Path.GetFileNameWithoutExtension(currentFile);
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile), oldName + "New.csv");
                        using (var reader = new StreamReader(currentFile, Encoding.GetEncoding("GB2312")))
                        using (var writer = new StreamWriter(newFile, false, Encoding.GetEncoding("GB2312")))
                        {
                            string line;
                            int lineNumber = 0;
                            while ((line = reader.ReadLine()) != null)
                            {
                                // spinEdit12's text is parsed again for every line; text that is
                                // not a whole number throws FormatException, stopping the run with
                                // that file's original still in place and its "New" copy beside
                                // it.
                                if (lineNumber >= Convert.ToInt32(spinEdit12.Text))
                                {
                                    writer.WriteLine(line);
                                }
                                lineNumber++;
                            }
                        }
                        // Runs after both using blocks have closed the files: the original is
                        // deleted and the trimmed copy takes its name.
                        File.Delete(currentFile);
                        File.Move(newFile, currentFile);
                    }
                    MessageBox.Show("去表头完成！");
                }
            }
        }
        #endregion

        #region 批量压缩
        /// <summary>
        /// For each .saw in the folder of buttonEdit1, the plan number is the file name without
        /// extension. A subfolder of that name gets a copy of the .saw saved as .csv with
        /// spinEdit111's count of leading lines dropped, plus every .csv of the folder whose name
        /// contains the plan number; the subfolder is zipped next to it and then deleted. Example
        /// with suffix "_a": P01.saw and P01_parts.csv give P01_a.zip holding P01_a.csv and
        /// P01_parts.csv. Nothing happens, not even a message, when the folder box is empty or the
        /// folder does not exist.
        /// </summary>
        private void simpleButton41_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(buttonEdit1.Text) && Directory.Exists(buttonEdit1.Text))
            {
                var dirPath = buttonEdit1.Text;

                var filesss = Directory.GetFiles(dirPath);
                // EndsWith here is case-sensitive, so a file ending in ".SAW" is not taken.
                var sawFiles = filesss.Where(x => x.EndsWith(".saw")).ToArray();
                // Listed once before the loop, so files written into the subfolders are not part
                // of this list.
                var csvFiles = filesss.Where(x => x.EndsWith(".csv")).ToArray();
                foreach (var sawFile in sawFiles)
                {
                    var planNo = Path.GetFileNameWithoutExtension(sawFile);

                    var newDir = Path.Combine(dirPath, planNo);
                    if (!Directory.Exists(newDir))
                    {
                        Directory.CreateDirectory(newDir);
                    }

                    // Written inside the subfolder so it ends up in the zip; the source .saw stays
                    // where it is.
                    var newSawFile = Path.Combine(newDir, planNo + textEdit21.Text + ".csv");

                    using (var reader = new StreamReader(sawFile, Encoding.GetEncoding("GB2312")))
                    using (var writer = new StreamWriter(newSawFile, false, Encoding.GetEncoding("GB2312")))
                    {
                        string line;
                        int lineNumber = 0;
                        while ((line = reader.ReadLine()) != null)
                        {
                            // Same zero-based rule as the header trim: a count of 1 drops only the
                            // first line.
                            if (lineNumber >= Convert.ToInt32(spinEdit111.Text))
                            {
                                writer.WriteLine(line);
                            }

                            lineNumber++;
                        }
                    }

                    // Matching is by substring, so for plan P1 every CSV whose name contains P1,
                    // P10_x.csv included, is copied.
                    var csvFiles1 = csvFiles.Where(x => Path.GetFileName(x).Contains(planNo)).ToList();
                    foreach (var file in csvFiles1)
                    {
                        // Overwrite true lets a rerun replace files already present in an existing
                        // subfolder.
                        File.Copy(file, Path.Combine(newDir, Path.GetFileName(file)), true);
                    }

                    // The zip is written next to the work folder, not inside it, so it does not
                    // include itself. A zip of that name from an earlier run is replaced.
                    ZipDirectory(newDir, Path.Combine(dirPath, planNo + textEdit21.Text + ".zip"));
                    // Deleted after zipping, so only the .zip is added to the folder next to the
                    // original .saw and .csv files.
                    DeleteDirectory(newDir);
                }

                MessageBox.Show("压缩完成！");
            }
        }
        #endregion

        #region SAW 修改价格
        /// <summary>
        /// Sets a price on the board records of each chosen .saw. A line starting with "BRD2" whose
        /// 13th comma field (index 12) is "0" after trimming gets its 6th field (index 5) replaced
        /// with the text of textEdit31; every other line is copied as read. Example:
        /// "BRD2,a,b,c,d,5,..." with price 12 becomes "BRD2,a,b,c,d,12,...". The file is then
        /// swapped in place like the header trim.
        /// </summary>
        private void simpleButton51_Click(object sender, EventArgs e)
        {
            // An empty price box or the exact text "0" stops before any file dialog opens.
            if (string.IsNullOrEmpty(textEdit31.Text) || textEdit31.Text == "0")
            {
                MessageBox.Show("未设置价格！");
                return;
            }

            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "saw files (*.saw)|*.saw";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldName = Path.GetFileNameWithoutExtension(currentFile);
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile), oldName + "New.saw");

                        using (var reader = new StreamReader(currentFile, Encoding.GetEncoding("GB2312")))
                        using (var writer = new StreamWriter(newFile, false, Encoding.GetEncoding("GB2312")))
                        {
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                if (line.StartsWith("BRD2") && line.Contains(",") &&
                                    line.Split(',')[12].Trim() == "0")
                                {
                                    string[] fields = line.Split(',');
                                    fields[5] = textEdit31.Text;
                                    // Joining with "," rebuilds the line with only that one field
                                    // changed.
                                    line = string.Join(",", fields);
                                }

                                writer.WriteLine(line);
                            }
                        }

                        // Same in-place swap as the header trim: the original is removed only
                        // after the priced copy has been closed.
                        File.Delete(currentFile);
                        File.Move(newFile, currentFile);
                    }

                    MessageBox.Show("价格修改完成！");
                }
            }
        }
        #endregion

        #region BDX 修改价格
        /// <summary>
        /// Same in-place price update as the SAW handler, for .bdx files, with the field positions
        /// given in the loop below.
        /// </summary>
        private void simpleButton61_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit31.Text) || textEdit31.Text == "0")
            {
                MessageBox.Show("未设置价格！");
                return;
            }

            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = true; // 允许多选
                openFileDialog.Filter = "bdx files (*.bdx)|*.bdx";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (var currentFile in openFileDialog.FileNames)
                    {
                        var oldName = Path.GetFileNameWithoutExtension(currentFile);
                        var newFile = Path.Combine(Path.GetDirectoryName(currentFile), oldName + "New.bdx");

                        using (var reader = new StreamReader(currentFile, Encoding.GetEncoding("GB2312")))
                        using (var writer = new StreamWriter(newFile, false, Encoding.GetEncoding("GB2312")))
                        {
                            string line;
                            while ((line = reader.ReadLine()) != null)
                            {
                                // Any line with a comma is checked, whatever its record type.
                                // Field 14 equal to "0" puts the price in field 6. A comma line
                                // with fewer than 15 fields, such as a header, is left as it is.
                                if (line.Contains(",") && line.Split(',').Length > 14 && line.Split(',')[14].Trim() == "0")
                                {
                                    string[] fields = line.Split(',');
                                    fields[6] = textEdit31.Text;
                                    line = string.Join(",", fields);
                                }

                                writer.WriteLine(line);
                            }
                        }

                        File.Delete(currentFile);
                        File.Move(newFile, currentFile);
                    }

                    MessageBox.Show("价格修改完成！");
                }
            }
        }
        #endregion

        private async  void simpleButton71_Click(object sender, EventArgs e)
        {
            var localSetting =await _optimizeSettingAppService.GetOptimizationEngineSettingAsync("127.0.0.1");
            var ipSetting =await _optimizeSettingAppService.GetOptimizationEngineSettingAsync(TxtIP1.Text);
            // The ?. operator treats a missing engineSetting like one with no address.
            if (string.IsNullOrEmpty(ipSetting.engineSetting?.IpAddress)|| ipSetting.engineSetting?.IpAddress== "127.0.0.1")
            {
                if (!string.IsNullOrEmpty(TxtIP1.Text))
                {

                    MessageBox.Show(string.Format("当前地址{0}未进行优化引擎设置", TxtIP1.Text));
                    return;
                }
               
            }
            if (string.IsNullOrEmpty(localSetting.engineSetting?.IpAddress) && !string.IsNullOrEmpty(TxtIP1.Text))
            {
               
                await  _optimizeSettingAppService.UpdateLocalEngineSettingAsync(TxtIP1.Text);
                MessageBox.Show("切换成功！");
            }
            else
            {
                MessageBox.Show("当前已经存在本地地址127.0.0.1的优化引擎设置");
            }
        }

        private async  void simpleButton81_Click(object sender, EventArgs e)
        {
            var localSetting =await _optimizeSettingAppService.GetOptimizationEngineSettingAsync("127.0.0.1");
            var ipSetting =await  _optimizeSettingAppService.GetOptimizationEngineSettingAsync(TxtIP1.Text);
            if (!string.IsNullOrEmpty(ipSetting.engineSetting?.IpAddress))
            {
                if (ipSetting.engineSetting?.IpAddress != "127.0.0.1"&&!string.IsNullOrEmpty(TxtIP1.Text))
                {
                    MessageBox.Show(string.Format("当前地址{0}已经存在化引擎设置", TxtIP1.Text));
                    return;
                }
              
            }
            if (!string.IsNullOrEmpty(localSetting.engineSetting?.IpAddress)&& !string.IsNullOrEmpty(TxtIP1.Text))
            {
               
                await _optimizeSettingAppService.UpdateNetEngineSettingAsync(TxtIP1.Text);
                MessageBox.Show("切换成功！");
            }
            else
            {
                MessageBox.Show("当前未存在本地地址127.0.0.1的设置");
            }
        }
    }
}
