/*
 * Shows a machining drawing read from an .mpr file, with the order's part details in labels above
 * the picture. The constructor stores its services and calls InitBind, which reads the first entry
 * of HolePreview.json into the static base folder, PXM flag and machine name, then loads package
 * settings and the drawing language asynchronously. ChangeUrl builds the file path from those
 * statics plus the static orderId and pic1Url, which callers must set first, fills the labels,
 * scans the file for a grain angle and renders it into pictureEdit1, retrying once on failure. The
 * mouse wheel switches the picture to manual zoom.
 */
using DevExpress.XtraEditors;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Package.Settings;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.Drawing;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// Hole<br />
    /// 加工纸样图片的显示窗体
    /// </summary>
    public partial class Hole : XtraForm, ITransientDependency
    {
        /// <summary>
        /// L
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        ///  _jsonSerializer
        /// </summary>
        private IJsonSerializer _jsonSerializer;

        /// <summary>
        /// 包装设置
        /// </summary>
        private readonly IPackageSettingAppService _packageSettingAppService;

        /// <summary>
        /// _applicationConfigurationProvider
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        /// <summary>
        /// _languagesType
        /// </summary>
        private LanguagesType _languagesType;

        /// <summary>
        /// orderId
        /// </summary>
        public static string orderId { get; set; }

        /// <summary>
        /// pic1 Url
        /// </summary>
        public static string pic1Url { get; set; }

        /// <summary>
        /// bitmap URL
        /// </summary>
        public static string HolebitmapURL { get; set; }

        /// <summary>
        /// IsPXM
        /// </summary>
        public static bool? IsPXM { get; set; }

        /// <summary>
        /// StandardMachineName
        /// </summary>
        public static string StandardMachineName { get; set; }

        /// <summary>
        /// 包装设置
        /// </summary>
        public static PackageSettingDto packageSetting { get; set; }

        /// <summary>
        /// 缩放速度因子
        /// </summary>
        private float zoomSpeedFactor = 0.05f; // 调整这个值以改变缩放速度

        /// <summary>
        ///  Hole
        /// </summary>
        /// <param name="l"></param>
        /// <param name="jsonSerializer"></param>
        /// <param name="applicationConfigurationProvider"></param>
        public Hole(ILocalizationConfiguration l, IJsonSerializer jsonSerializer, IApplicationConfigurationProvider applicationConfigurationProvider, IPackageSettingAppService packageSettingAppService)
        {
            // Services are stored before InitializeComponent and InitBind, because InitBind reads
            // L and _jsonSerializer straight away.
            _packageSettingAppService = packageSettingAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _jsonSerializer = jsonSerializer;
            this.L = l;
            InitializeComponent();
            InitBind();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private async void InitBind()
        {
            // 初始化底部Label文字内容
            this.Text = L["Package::OMSClient:Holebitmap"];
            CncBarcode1Lable.Text = L["Package::CncBarcode1"];
            //最大化显示
            WindowState = FormWindowState.Maximized;
            pictureEdit1.Width = 2440;
            pictureEdit1.Height = 1220;
            // Every detail label starts as a single space; ChangeUrl fills them once a part is
            // shown.
            PlanNoLab.Text = " ";
            DetailNameLab.Text = " ";
            MatnameLab.Text = " ";
            SizeLab.Text = " ";
            Prfid1Lab.Text = " ";
            Prfid2Lab.Text = " ";
            Prfid3Lab.Text = " ";
            Prfid4Lab.Text = " ";
            SpecialProcessLab.Text = " ";
            LableMatgrid.Text = " ";
            CncBarcode1Lable.Text = L["Package::SpecialProcessText"];
            // A missing file is created empty so the read below works; empty content skips
            // deserialisation and leaves the statics unchanged.
            if (!File.Exists(_dataBaseFile))
            {
                File.Create(_dataBaseFile).Close();
            }
            var hole = Fentavan.Utility.IO.FileHelper.ReadFile(_dataBaseFile);
            if (!string.IsNullOrEmpty(hole))
            {
                // Only the first entry is used, and it goes into static properties, so every Hole
                // instance and every later ChangeUrl call shares these values.
                var viewModel = _jsonSerializer.Deserialize<List<HolePreviewModel>>(hole);
                if (viewModel != null && viewModel.Count > 0)
                {
                HolebitmapURL = viewModel.FirstOrDefault().FilePath;
                IsPXM = viewModel.FirstOrDefault().IsPXM;
                StandardMachineName = viewModel.FirstOrDefault().StandardMachineName;
                }
            }
            // The constructor returns at this first await, so packageSetting and _languagesType
            // are set later; until then _languagesType keeps its default value.
            packageSetting = await _packageSettingAppService.GetAsync();
            var outputLanguagesType = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            this._languagesType = Shared.Extensions.CultureNameExtension.GetDrawingLanguage(outputLanguagesType.CurrentCulture.CultureName);
        }

        /// <summary>
        /// 修改图片地址/订单内容
        /// <param name="holeViewModel"></param>
        /// </summary>
        public void ChangeUrl(HoleViewModel holeViewModel)
        {
            // Loads the setting synchronously when InitBind's await has not finished yet.
            if(packageSetting == null)
            {
                packageSetting = _packageSettingAppService.GetAsync().Result;
            }
            // Without a base folder from HolePreview.json nothing can be located, so a message is
            // shown and the display stays as it was.
            if (string.IsNullOrEmpty(HolebitmapURL))
            {
                XtraMessageBox.Show(L["Package::PathNotFound"]);
                return;
            }
            string path = string.Empty;
            // PXM mode adds a machine folder: base "D:\Holes", orderId "A1", machine "M1" and
            // pic1Url "P001" give D:\Holes\A1\M1\P001.mpr.
            if (IsPXM.Value)
            {
                if (string.IsNullOrEmpty(StandardMachineName))
                {
                    XtraMessageBox.Show(L["ProductionScheduling::HolePreview:PleaseFillInTheStandardMachineName"]);
                    return;
                }
                path = Path.Combine(HolebitmapURL, orderId, StandardMachineName, pic1Url + ".mpr");
            }
            else
            {
                // The same values without the machine folder give D:\Holes\A1\P001.mpr.
                path = Path.Combine(HolebitmapURL, orderId, pic1Url + ".mpr");
            }

            //判断路径是否为空
            if (string.IsNullOrEmpty(pic1Url))
            {
                // An empty pic1Url clears the image, label texts and the red highlight without
                // reading any file.
                pictureEdit1.Image = null;
                PlanNoLab.Text = " ";
                DetailNameLab.Text = " ";
                MatnameLab.Text = " ";
                LableMatgrid.Text = " ";
                SizeLab.Text = " ";
                Prfid1Lab.Text = " ";
                Prfid2Lab.Text = " ";
                Prfid3Lab.Text = " ";
                SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                Prfid4Lab.Text = " ";
                SpecialProcessLab.Text = " ";
            }
            else
            {
                // 判断文件是否是切割完成尺寸，如果是穿透，那么计算材料长度时，要把订单长度+2*上/下切量，宽度 +2*上/下切量
                // 则按照正常的图像上下左右贴边
                bool IsCutSize = true;
                // Counts attempts so the catch below can retry exactly once before rethrowing.
                var numberRetryCount = 0;
                while (true)
                {
                    try
                    {
                        var back = false;
                        numberRetryCount++;
                        // Labels are filled before the file is read; if reading or drawing fails,
                        // the catch clears them again.
                        PlanNoLab.Text = L["Package::PlanNo"] + ": " + holeViewModel.PlanNo;
                        DetailNameLab.Text = L["Package::DetailName"] + ": " + holeViewModel.DetailName;
                        MatnameLab.Text = L["Package::MatnameText"] + ": " + holeViewModel.Matname;
                        SizeLab.Text = L["Package::Size"] + ": " + holeViewModel.Size;
                        Prfid1Lab.Text = L["Package::Prfid1Text"] + ": " + holeViewModel.Prfid1;
                        Prfid2Lab.Text = L["Package::Prfid2Text"] + ": " + holeViewModel.Prfid2;
                        Prfid3Lab.Text = L["Package::Prfid3Text"] + ": " + holeViewModel.Prfid3;
                        Prfid4Lab.Text = L["Package::Prfid4Text"] + ": " + holeViewModel.Prfid4;
                        SpecialProcessLab.Text = L["Package::SpecialProcessText"] + ": " + holeViewModel.SpecialProcess;
                        // A non-empty special process paints its caption red; otherwise the colour
                        // is reset so an earlier red does not linger.
                        if (!string.IsNullOrEmpty(holeViewModel.SpecialProcess))
                        {
                            SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Red;
                        }
                        else
                        {
                            SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                        }
                        CncBarcode1Lable.Text = pic1Url + L["Package::CncBarcode1"];
                        if (holeViewModel.Matgrid == "0")
                        {
                            var length = Convert.ToSingle(holeViewModel.Length);
                        }
                        else
                        {
                            if (!(packageSetting ?? new PackageSettingDto()).WccGrainNonRotationSize)
                            {
                                if (holeViewModel.Matgrid == "1" || holeViewModel.Matgrid == "2")
                                {
                                    var length = Convert.ToSingle(holeViewModel.Length);

                                }
                            }
                            else
                            {
                                if ((packageSetting ?? new PackageSettingDto()).WccGrainNonRotationSize && holeViewModel.Matgrid == "1")
                                {
                                    var length = Convert.ToSingle(holeViewModel.Length);
                                }
                                else if ((packageSetting ?? new PackageSettingDto()).WccGrainNonRotationSize && holeViewModel.Matgrid == "2")
                                {
                                    var width = Convert.ToInt32(holeViewModel.Width);
                                }
                            }
                        }
                        // Stays Free when the scan finds no angle or one other than 0, 90, 180 or
                        // 270.
                        GrainDirection grainDirection = GrainDirection.Free;

                        // 读取mpr文件内容
                        string[] lines = File.ReadAllText(path).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                        // The scan has three stages: first a line containing "<152", then at or
                        // after it a line naming _sgleich.ply, then the first line from there
                        // carrying WI="digits".
                        bool found152 = false;
                        bool foundnmsgleich = false;
                        string foundWI = "";

                        // 遍历每一行内容
                        for (int j = 0; j < lines.Length; j++)
                        {
                            string line = lines[j];

                            if (line.Contains("<152"))
                            {
                                found152 = true;
                            }

                            // Checked after the <152 test, so both can match on the same line.
                            if (found152 && line.Contains("NM=\"_sgleich.ply\""))
                            {
                                foundnmsgleich = true;
                            }

                            if (foundnmsgleich)
                            {
                                // Only plain digits match, so a negative or decimal WI value is
                                // not taken and the search goes on to later lines.
                                var pattern = @"WI=\""(\d+)\""";
                                Match match = Regex.Match(line, pattern);
                                if (match.Success)
                                {
                                    foundWI = match.Groups[1].Value;
                                    break;
                                }
                            }
                        }

                        // Worked mapping: WI="90" or "270" gives Right, WI="0" or "180" gives
                        // Left.
                        if (foundWI == "90" || foundWI == "270")
                        {
                            grainDirection = GrainDirection.Right;
                        }
                        else if (foundWI == "0" || foundWI == "180")
                        {
                            grainDirection = GrainDirection.Left;
                        }
                        // The drawing is rendered at 2400 by 1200; a Rotation setting that is not
                        // an integer makes int.Parse throw, which the catch handles like any other
                        // failure.
                        FileParameter fileParameter = new FileParameter
                        {
                            Width = 2400,
                            Height = 1200,
                            languagesType = _languagesType,
                            IsCutSize = IsCutSize,
                            IsBack = back,
                            Degree = int.Parse((packageSetting ?? new PackageSettingDto()).Rotation),
                            grainDirection = grainDirection,
                            UsedGrainDirection = true
                        };

                        // The rendered bitmap replaces the previous one; Zoom mode fits it into
                        // the editor.
                        pictureEdit1.Image = ProcessFileFactory.ConvertFileDraw(path, fileParameter);
                        pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                        // Resets any zoom left by the mouse wheel on the previous part, so each
                        // new drawing starts fitted at 100 percent.
                        pictureEdit1.Properties.ZoomPercent = 100;
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The retry renders with IsCutSize false, and the labels and highlight are
                        // cleared so a failed part leaves no stale details.
                        IsCutSize = false;
                        pictureEdit1.Image = null;
                        PlanNoLab.Text = " ";
                        DetailNameLab.Text = " ";
                        MatnameLab.Text = " ";
                        LableMatgrid.Text = " ";
                        SizeLab.Text = " ";
                        Prfid1Lab.Text = " ";
                        Prfid2Lab.Text = " ";
                        Prfid3Lab.Text = " ";
                        Prfid4Lab.Text = " ";
                        SpecialProcessLab.Text = " ";
                        SpecialProcessLab.AppearanceItemCaption.BackColor = Color.Transparent;
                        // The first failure loops once more with the changed IsCutSize; a second
                        // failure is thrown to the caller.
                        if (numberRetryCount == 1)
                        {
                            continue;
                        }
                        else
                        {
                            throw ex;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Switching to Clip stops the fit-to-window mode so ZoomPercent takes effect; one wheel
        /// notch of Delta 120 times 0.05 adds 6, taking 100 to 106, and scrolling back subtracts 6.
        /// Marking the event handled keeps the editor from also scrolling.
        /// </summary>
        private void pictureEdit1_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // 将缩放模式改为手动缩放
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;

            // 计算新的缩放比例
            pictureEdit1.Properties.ZoomPercent += e.Delta * zoomSpeedFactor;

            // 阻止默认滚动行为
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
        // HolePreview文件路径
        private static string _dataBaseFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "HolePreview.json");
    }
}
