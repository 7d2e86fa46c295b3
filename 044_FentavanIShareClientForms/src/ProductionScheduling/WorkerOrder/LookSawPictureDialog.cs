/*
 * Shows the saw pictures of one work order, set through the public wono field before the form is
 * shown, as gallery thumbnails grouped by optimize parameter. From the gallery the user can open a
 * picture, cancel it, revoke a cancellation, or export all pictures as a zip. Reload runs on Shown
 * and again after each cancel or revoke; it rebuilds the gallery groups and the exportPhotoes list
 * from the browse service, tagging each item with its DTO. Right-clicking builds a one-item popup
 * menu whose handler depends on the picture's IsCancel flag, and both handlers stop when the
 * plan's first production batch is locked. Cancelling rewrites the work order's .saw file in the
 * configured rewrite path from a BackUp copy, dropping the blocks of every cancelled picture, and
 * then records the cancellation; revoking restores the backup over the .saw file.
 */
using Fentavan.ProductionScheduling.OptimizeMaterials;
using Fentavan.ProductionScheduling.OptimizePartsSawPictures;
using Fentavan.ProductionScheduling.OptimizeSawPictureBrowses;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
 
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Base;
using DevExpress.XtraSplashScreen;

using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using ELTATO.DataSign;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder;

/// <summary>
/// Registered with transient lifetime through ITransientDependency, so each resolution creates a
/// new form. The injected detail and cancel dialogs belong to this instance and are shown again on
/// every click.
/// </summary>
public class LookSawPictureDialog : XtraForm, ITransientDependency
{
    private readonly IProductionSchedulingSettingAppService _productionSchedulingSettingAppService;
    private readonly LookSawPictureDetailDialog _lookSawPictureDetailDialog;
    private readonly IOptimizeMaterialAppService _optimizeMaterialAppService;
    private readonly CancelSawPictureDialog _cancelSawPictureDialog;
    private readonly IOptimizePartsSawPictureAppService _optimizePartsSawPictureAppService;
    /// <summary>
    /// Localization lookup; every user-visible text in this form comes from a
    /// "ProductionScheduling::" key.
    /// </summary>
    private readonly ILocalizationConfiguration L;
    private readonly IOptimizeSawPictureBrowseAppService _optimizeSawPictureBrowseAppService;
    private readonly IObjectMapper _objectMapper;
    private readonly IProductionBatchAppService _productionBatchAppService;
    private IContainer components;
    private GalleryControl galleryControl1;
    private GalleryControlClient galleryControlClient1;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private Button btnExport;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private XtraFolderBrowserDialog xtraFolderBrowserDialog1;
    /// <summary>
    /// Holds the DTOs with a non-null SawPhoto from the last Reload, in gallery order. It is
    /// cleared at the start of each Reload and is the only source the export button reads.
    /// </summary>
    private readonly List<OptimizeSawPictureBrowseDto> exportPhotoes = new List<OptimizeSawPictureBrowseDto>();

    /// <summary>
    /// Work order number that Reload queries by. When it is empty or whitespace, Reload clears
    /// exportPhotoes and returns before the gallery is cleared or queried.
    /// </summary>
    public string wono = string.Empty;

    public LookSawPictureDialog(
        ILocalizationConfiguration l,
        IOptimizeSawPictureBrowseAppService optimizeSawPictureBrowseAppService,
        IOptimizePartsSawPictureAppService optimizePartsSawPictureAppService,
        IObjectMapper objectMapper,
        CancelSawPictureDialog cancelSawPictureDialog,
        IProductionBatchAppService productionBatchAppService,
        IOptimizeMaterialAppService optimizeMaterialAppService,
        LookSawPictureDetailDialog lookSawPictureDetailDialog,
        IProductionSchedulingSettingAppService productionSchedulingSettingAppService)
    {
        _productionSchedulingSettingAppService = productionSchedulingSettingAppService;
        _lookSawPictureDetailDialog = lookSawPictureDetailDialog;
        _optimizeMaterialAppService = optimizeMaterialAppService;
        _productionBatchAppService = productionBatchAppService;
        _cancelSawPictureDialog = cancelSawPictureDialog;
        _objectMapper = objectMapper;
        _optimizePartsSawPictureAppService = optimizePartsSawPictureAppService;
        L = l;
        _optimizeSawPictureBrowseAppService = optimizeSawPictureBrowseAppService;
        // Must run before the next two lines, because btnExport and xtraFolderBrowserDialog1 are
        // created inside it.
        InitializeComponent();
        btnExport.Text = L["ProductionScheduling::ExportImage"];
        xtraFolderBrowserDialog1.Title = L["ProductionScheduling::ExportImage"];
    }

    /// <summary>
    /// 字节码转图片
    /// </summary>
    private Image ByteToImage(byte[] bufffer)
    {
        if (bufffer == null)
            return null;
        // The stream is left open because a GDI+ image read from a stream needs that stream for
        // its whole lifetime.
        return Image.FromStream(new MemoryStream(bufffer));
    }

    /// <summary>
    /// Rebuilds the gallery from the browse service. Records are fetched by wono, cancelled ones
    /// are placed first, and they are split into groups by OptimizeParameter, with one thumbnail
    /// per record that has photo bytes.
    /// </summary>
    private async Task Reload()
    {
        exportPhotoes.Clear();
        if (string.IsNullOrWhiteSpace(wono))
        {
            return;
        }
        galleryControl1.Gallery.Groups.Clear();
        // MaxResultCount caps the query at 999 browse records.
        var productionSolutionSawPictureBrowses = await _optimizeSawPictureBrowseAppService.GetListAsync(new GetOptimizeSawPictureBrowsesInput() { Wono = wono, MaxResultCount = 999 });
        if (productionSolutionSawPictureBrowses.Items != null && productionSolutionSawPictureBrowses.Items.Any())
        {
            galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.Stretch;
            var productionSolutionSawPictureBrowseDtos = productionSolutionSawPictureBrowses.Items.ToList().Select(x => x.OptimizeSawPictureBrowse).ToList();
            var first = productionSolutionSawPictureBrowseDtos.FirstOrDefault();
            // Materials are fetched once, using the first record's Wono, PlanNo and
            // OptimizeParameter, and are used only to fill captions.
            var ms = await _optimizeMaterialAppService.GetOptimizeMaterialsForConfirmOptimizeResultAsync(new GetOptimizeMaterialsInput() { Wono = first.Wono, PlanNo = first.PlanNo, OptimizeParameter = first.OptimizeParameter });
            galleryControl1.Gallery.FixedImageSize = false;
            // GroupBy keeps source order both for groups and within each group, so cancelled
            // pictures come first inside every group, and groups follow the order in which their
            // parameter first appears.
            productionSolutionSawPictureBrowseDtos = productionSolutionSawPictureBrowseDtos.OrderByDescending(d => d.IsCancel).ToList();
            List<IGrouping<string, OptimizeSawPictureBrowseDto>> groups = productionSolutionSawPictureBrowseDtos.GroupBy(c => c.OptimizeParameter).ToList();

            galleryControl1.Gallery.ShowGroupCaption = true;
            foreach (var g in groups)
            {
                GalleryItemGroup itemGroups = new GalleryItemGroup();
                itemGroups.Caption = g.Key;
                foreach (OptimizeSawPictureBrowseDto item in g.ToList())
                {
                    if (item.SawPhoto != null)
                    {
                        // The record is added for export before decoding, so a photo whose bytes
                        // fail to decode throws here and ends the reload.
                        exportPhotoes.Add(item);
                        var image = ByteToImage(item.SawPhoto);
                        if (image != null)
                        {
                            GalleryItem gi = new GalleryItem();
                            // Thumbnails are a quarter of the source size in each dimension; for
                            // example, 2000×1200 becomes 500×300, which the gallery then stretches
                            // to its item size.
                            gi.ImageOptions.Image = new Bitmap(image, image.Width / 4, image.Height / 4);
                            // Matches on MaterialIndex, OptimizeParameter and Wono within the
                            // materials loaded above; when no row matches, the caption falls back
                            // to the item's own MaterialCode.
                            var material = ms.FirstOrDefault(c => c.MaterialIndex == item.MaterialIndex && c.OptimizeParameter == item.OptimizeParameter && c.Wono == item.Wono);
                            // The caption shows the cancel flag, picture number and board
                            // quantity, followed on a second line by the material code and the
                            // board length by width.
                            gi.Caption = $"是否取消:{(item.IsCancel ? "是" : "否")};图号:{item.Pictures};板材数量:{item.BoardsQty}\r\n材料编码:{(material != null ? material.MaterialCode : item.MaterialCode)};板材尺寸:{item.Length}*{item.Width}";
                            // The click and right-click handlers read the DTO back from Tag.
                            gi.Tag = item;
                            itemGroups.Items.Add(gi);
                        }
                    }
                }
                galleryControl1.Gallery.Groups.Add(itemGroups);
            }
            galleryControl1.Refresh();
        }
    }

    private async void LookSawPictureDialog_Shown(object sender, EventArgs e)
    {
        await Reload();
    }

    private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
    {
        // The detail dialog receives the DTO through its field and is then shown modally.
        var optimizePartBrowserDto = e.Item.Tag as OptimizeSawPictureBrowseDto;
        _lookSawPictureDetailDialog._optimizeSawPictureBrowseDto = optimizePartBrowserDto;
        _lookSawPictureDetailDialog.ShowDialog();
    }

    /// <summary>
    /// Builds a fresh BarManager and popup menu on every right-click, each with a single button
    /// whose Tag carries the mapped view model. A cancelled picture gets the revoke handler, and
    /// any other picture gets the cancel handler.
    /// </summary>
    private async void galleryControl1_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
    {
        var optimizePartBrowserDto = e.Item.Tag as OptimizeSawPictureBrowseDto;
        // Mapping happens before the null check, so nothing is shown when the tag is not a browse
        // DTO.
        var optimizePartBrowserViewModel = _objectMapper.Map<OptimizeSawPictureBrowseDto, OptimizeSawPictureBrowseViewModel>(optimizePartBrowserDto);

        if (optimizePartBrowserDto != null)
        {
            if (optimizePartBrowserDto.IsCancel)
            {
                BarManager barManager = new BarManager();
                barManager.Form = this;
                BarButtonItem barbtnCancelPicture = new BarButtonItem();
                barbtnCancelPicture.Name = "cancelPicture";
                barbtnCancelPicture.Caption = L["ProductionScheduling::DeleteCancel"];
                barbtnCancelPicture.Tag = optimizePartBrowserViewModel;
                barbtnCancelPicture.ItemClick += BarbtnCancel_ItemClick;
                barManager.Items.Add(barbtnCancelPicture);
                var men = new PopupMenu();
                // The manager holds only the button just added, so the menu has exactly one entry.
                var arrBarItems = barManager.Items.ToArray();
                men.Manager = barManager;
                men.AddItems(arrBarItems);
                men.ShowPopup(Control.MousePosition);
            }
            else
            {
                BarManager barManager = new BarManager();
                barManager.Form = this;
                BarButtonItem barbtnCancelPicture = new BarButtonItem();
                barbtnCancelPicture.Name = "cancelPicture";
                barbtnCancelPicture.Caption = L["ProductionScheduling::CancelPicture"];
                barbtnCancelPicture.Tag = optimizePartBrowserViewModel;
                barbtnCancelPicture.ItemClick += BarbtnCancelPicture_ItemClick;
                barManager.Items.Add(barbtnCancelPicture);
                var men = new PopupMenu();

                var arrBarItems = barManager.Items.ToArray();
                men.Manager = barManager;
                men.AddItems(arrBarItems);
                men.ShowPopup(Control.MousePosition);
            }
        }
    }

    /// <summary>
    /// 取消
    /// </summary>
    private async void BarbtnCancelPicture_ItemClick(object sender, ItemClickEventArgs e)
    {
        var optimizeSawPictureBrowse = e.Item.Tag as OptimizeSawPictureBrowseViewModel;
        // The lock is checked on the first production batch returned for the picture's plan
        // number.
        var list = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput() { PlanNo = optimizeSawPictureBrowse.PlanNo });
        var first = list.Items.ToList().FirstOrDefault();
        // A plan number with no production batch is treated as not locked.
        if (first != null && first.IsLock)
        {
            XtraMessageBox.Show(L["ProductionScheduling::BatchIsLocked"]);
            return;
        }
        // Only an OK result continues; the remark is read from the dialog's _remark afterwards.
        var rs = _cancelSawPictureDialog.ShowDialog();
        if (rs == DialogResult.OK)
        {
            // The overlay is closed on both the success path and the exception path.
            var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                var productionSchedulingSetting = await _productionSchedulingSettingAppService.GetAsync();
                // When BatchSettingDto is null or the path is blank, no file is touched and only
                // the service update below runs.
                if (productionSchedulingSetting.BatchSettingDto != null)
                {
                    var path = productionSchedulingSetting.BatchSettingDto.RewritePathOfSawFile;
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // A configured but missing folder throws, and the catch block shows the
                        // localized message.
                        if (!Directory.Exists(path))
                        {
                            throw new Exception(L["ProductionScheduling::NoRewritePathOfSawFile"]);
                        }
                        var wono = optimizeSawPictureBrowse.Wono;
                        var sourceFileName = wono + ".saw";
                        string sourceSawPath = Path.Combine(path, sourceFileName);
                        string backupPath = Path.Combine(path, "BackUp");
                        string backupSawPath = Path.Combine(backupPath, sourceFileName);


                        // An existing backup is never overwritten, so the BackUp copy keeps the
                        // .saw file as it was before the first cancellation; every later rewrite
                        // starts from that copy.
                        if (Directory.Exists(backupPath))
                        {
                            if (File.Exists(sourceSawPath))
                            {
                                if (!File.Exists(backupSawPath))
                                {
                                    File.Copy(sourceSawPath, backupSawPath);
                                }
                            }
                            else
                            {
                                throw new Exception(string.Format(L["ProductionScheduling::NotFindFilePath"], sourceSawPath));
                            }
                        }
                        else
                        {
                            // When the BackUp folder is missing it is created, and the source .saw
                            // must exist to be copied into it.
                            Directory.CreateDirectory(backupPath);
                            if (!File.Exists(backupSawPath))
                            {
                                if (!File.Exists(sourceSawPath))
                                {
                                    throw new Exception(string.Format(L["ProductionScheduling::NotFindFilePath"], sourceSawPath));
                                }
                                File.Copy(sourceSawPath, backupSawPath);
                            }
                        }

                        if (File.Exists(backupSawPath))
                        {
                            var pictureNo = optimizeSawPictureBrowse.Pictures;
                            // Read and written with the same gb2312 encoding, so lines that are
                            // not removed are carried over unchanged.
                            string[] lines = File.ReadAllLines(backupSawPath, System.Text.Encoding.GetEncoding("gb2312"));
                            if (lines is not null && lines.Length != 0)
                            {
                                // The result omits this picture and every picture already marked
                                // cancelled for the same work order and parameter, because the
                                // rewrite starts from the untouched backup.
                                var content = await GetRewriteSawFileontent(lines, pictureNo, optimizeSawPictureBrowse);
                                var dir = path;
                                // Empty content leaves the current .saw file as it is.
                                if (!string.IsNullOrWhiteSpace(content))
                                {
                                    if (Directory.Exists(path))
                                    {
                                        var filepath = Path.Combine(path, sourceFileName);
                                        using (StreamWriter outputFile = new StreamWriter(filepath, false, System.Text.Encoding.GetEncoding("gb2312")))
                                        {
                                            // The content already ends with a line break from
                                            // AppendLine, so WriteLine adds one more empty line at
                                            // the end.
                                            outputFile.WriteLine(content);
                                        }
                                        if (File.Exists(filepath))
                                        {
                                            // The rewritten file is passed to
                                            // DataSignFactory.SignSawFile with both flags false,
                                            // only when the write produced a file.
                                            DataSignFactory.SignSawFile(filepath, false, false);
                                        }
                                    }
                                    else
                                    {
                                        Directory.CreateDirectory(dir);
                                        var filepath = Path.Combine(path, sourceFileName);
                                        using (StreamWriter outputFile = new StreamWriter(filepath, false, System.Text.Encoding.GetEncoding("gb2312")))
                                        {
                                            outputFile.WriteLine(content);
                                        }
                                        if (File.Exists(filepath))
                                        {
                                            DataSignFactory.SignSawFile(filepath, false, false);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                var remark = _cancelSawPictureDialog._remark;

                // Marks the picture cancelled with the remark; this also runs when no file was
                // rewritten.
                await _optimizePartsSawPictureAppService.UpdateOptimizePartSawPictureByPictureNumberAsync(new UpdatePictureNumInput()
                {
                    IsCancel = true,
                    OptimizeSawPictureBrowseId = optimizeSawPictureBrowse.Id,
                    PictureNum = optimizeSawPictureBrowse.Pictures.ToString(),
                    Remark = remark,
                    Wono = optimizeSawPictureBrowse.Wono
                });
                // Reloading moves the item into the cancelled position at the front of its group.
                await Reload();
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
            catch (Exception ex)
            {
                try
                {
                    // Reload errors are swallowed so that the original exception message is the
                    // one shown.
                    await Reload();
                }
                catch
                {
                }
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(overlayHandle);
                return;
            }
        }
    }

    /// <summary>
    /// 撤销
    /// </summary>
    private async void BarbtnCancel_ItemClick(object sender, ItemClickEventArgs e)
    {
        var optimizeSawPictureBrowse = e.Item.Tag as OptimizeSawPictureBrowseViewModel;
        var list = await _productionBatchAppService.GetListAsync(new GetProductionBatchsInput() { PlanNo = optimizeSawPictureBrowse.PlanNo });
        var first = list.Items.ToList().FirstOrDefault();
        if (first != null && first.IsLock)
        {
            XtraMessageBox.Show(L["ProductionScheduling::BatchIsLocked"]);
            return;
        }
        var overlayHandle = SplashScreenManager.ShowOverlayForm(this);
        try
        {
            var productionSchedulingSetting = await _productionSchedulingSettingAppService.GetAsync();
            // A null setting skips both branches and only reloads.
            if (productionSchedulingSetting != null)
            {
                var path = productionSchedulingSetting.BatchSettingDto?.RewritePathOfSawFile;
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // When a path is configured, both the BackUp folder and the backup file must
                    // exist, or a localized not-found message is thrown.
                    string backupPath = Path.Combine(path, "BackUp");
                    var sourceFileName = optimizeSawPictureBrowse.Wono + ".saw";
                    string filePath = Path.Combine(backupPath, sourceFileName);

                    if (Directory.Exists(backupPath))
                    {
                        if (File.Exists(filePath))
                        {
                            string sourceSawPath = Path.Combine(path, sourceFileName);
                            if (File.Exists(sourceSawPath))
                            {
                                // File.Copy without overwrite throws when the target exists, so
                                // the current .saw file is deleted first.
                                File.Delete(sourceSawPath);
                            }
                            File.Copy(filePath, sourceSawPath);
                            // Called with only the work order and optimize parameter, not the
                            // picture number. The backup file is left in place.
                            await _optimizePartsSawPictureAppService.RevokePictureNoCancelAsync(new RevokePictureNoCancelInput()
                            {
                                OptimizeParameter = optimizeSawPictureBrowse.OptimizeParameter,
                                Wono = optimizeSawPictureBrowse.Wono
                            });
                        }
                        else
                        {
                            throw new Exception(string.Format(L["ProductionScheduling::NotFindFilePath"], filePath));
                        }
                    }
                    else
                    {
                        throw new Exception(string.Format(L["ProductionScheduling::NotFindFilePath"], backupPath));
                    }
                }
                else
                {
                    await _optimizePartsSawPictureAppService.UpdateOptimizePartSawPictureByPictureNumberAsync(new UpdatePictureNumInput()
                    {
                        IsCancel = false,
                        OptimizeSawPictureBrowseId = optimizeSawPictureBrowse.Id,
                        PictureNum = optimizeSawPictureBrowse.Pictures.ToString(),
                        Wono = optimizeSawPictureBrowse.Wono
                    });
                }
            }
            await Reload();
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show(ex.Message);
            SplashScreenManager.CloseOverlayForm(overlayHandle);
        }
    }

    /// <summary>
    /// Builds the new .saw text from the backup lines. PTN2 lines are numbered from 1 in file
    /// order, and a PTN2 whose number is in picNumList is dropped together with the next PTNR line.
    /// Picture numbers must therefore match the order of PTN2 lines in the backup.
    /// </summary>
    private async Task<string> GetRewriteSawFileontent(string[] lines, int pictureNo, OptimizeSawPictureBrowseViewModel optimizeSawPictureBrowseViewModel)
    {
        var res = string.Empty;
        var sawContents = new List<string>();
        sawContents = lines.ToList();
        List<SawPictureContent> sawPictureContents = new List<SawPictureContent>();
        int pictureNumBer = 0;
        SawPictureContent sawPictureContent = null;
        var ids = await _optimizeSawPictureBrowseAppService.GetOptimizeSawPictureBrowseForWonoParametersAsync(new GetOptimizeSawPictureBrowseForWonoParametersInput()
        {
            Wono = optimizeSawPictureBrowseViewModel.Wono,
            OptimizeParameters = new List<string> { optimizeSawPictureBrowseViewModel.OptimizeParameter }
        });
        var list = ids.Where(d => d.IsCancel).ToList();
        // The list combines the picture being cancelled with the picture numbers of all browse
        // records already cancelled for the same work order and parameter.
        List<int> picNumList = new List<int>() { pictureNo };
        foreach (var item in list)
        {
            picNumList.Add(item.Pictures);
        }
        // The first pass pairs each PTN2 line with the PTNR line that follows it into
        // SawPictureContent records numbered from 1.
        foreach (var item in sawContents)
        {
            if (item.StartsWith("PTN2") || item.StartsWith("PTNR"))
            {
                if (item.StartsWith("PTN2"))
                {
                    pictureNumBer += 1;
                    sawPictureContent = new SawPictureContent { PTN2 = item, PictureNo = pictureNumBer };
                }
                if (item.StartsWith("PTNR"))
                {
                    sawPictureContent.PTNR = item;
                    sawPictureContents.Add(sawPictureContent);
                }
            }
        }
        int picture_record = 0;
        StringBuilder str = new StringBuilder();
        bool isRewrite = true;
        // Example: for the lines PTN2 a, PTNR a, PTN2 b, PTNR b with picture 2 listed, the output
        // keeps only PTN2 a and PTNR a. Lines that start with neither prefix are always copied,
        // including any that sit between a dropped PTN2 and its PTNR.
        foreach (var item in sawContents)
        {
            if (item.StartsWith("PTN2") || item.StartsWith("PTNR"))
            {
                if (item.StartsWith("PTN2"))
                {
                    picture_record += 1;
                    if (picNumList.Any(d => d == picture_record))
                    {
                        isRewrite = false;
                    }
                    else
                    {
                        str.AppendLine(item);
                        isRewrite = true;
                    }
                }
                if (item.StartsWith("PTNR"))
                {
                    if (!isRewrite)
                    {
                        // Skipping this PTNR resets the flag, so later PTNR lines are copied
                        // again.
                        isRewrite = true;
                    }
                    else
                    {
                        str.AppendLine(item);
                    }
                }
            }
            else
            {
                str.AppendLine(item);
            }
        }
        res = str.ToString();
        return res;
    }

    /// <summary>
    /// 导出照片
    /// </summary>
    private void btnExport_Click(object sender, EventArgs e)
    {
        xtraFolderBrowserDialog1.Description = string.Empty;
        if (exportPhotoes.Count > 0 && xtraFolderBrowserDialog1.ShowDialog() == DialogResult.OK)
        {
            // Images are written into a subfolder named after the first item's plan number. That
            // folder is zipped with the folder name as its base entry and then deleted if it was
            // created here, so only the zip remains.
            string folder = System.IO.Path.Combine(xtraFolderBrowserDialog1.SelectedPath, exportPhotoes[0].PlanNo);
            bool folderCreated = false;
            if (!System.IO.Directory.Exists(folder))
            {
                //如果文件夹不存在，则创建
                System.IO.Directory.CreateDirectory(folder);
                folderCreated = true;
            }
            foreach (OptimizeSawPictureBrowseDto optimizeSawPictureBrowse in exportPhotoes)
            {
                // File names combine the work order and the picture number padded to four digits;
                // for example, Wono W1 with picture 7 gives W1_0007.jpg.
                string fileFullName = System.IO.Path.Combine(folder, optimizeSawPictureBrowse.Wono + "_" + optimizeSawPictureBrowse.Pictures.ToString("#0000") + ".jpg");
                // SawPhoto is non-null here because Reload only adds records that have photo
                // bytes; the Bitmap constructor throws if the bytes cannot be decoded.
                using (MemoryStream ms = new MemoryStream(optimizeSawPictureBrowse.SawPhoto))
                {
                    using (Bitmap bmp = new Bitmap(ms))
                    {
                        bmp.Save(@fileFullName);
                    }
                }
            }

            var zipOutputFile = folder + ".zip";
            if (File.Exists(zipOutputFile))
            {
                // ZipFile.CreateFromDirectory throws when the destination exists, so an earlier
                // zip is removed first.
                File.Delete(zipOutputFile);
            }
            ZipFile.CreateFromDirectory(folder, zipOutputFile, CompressionLevel.Optimal, true);
            // A folder that existed beforehand is kept and still contains the images written into
            // it.
            if (folderCreated)
            {
                Directory.Delete(folder, true);
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // components owns the folder browser dialog, which was created with it as its
            // container.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the gallery fills the form above a right-aligned export button, items are
    /// 270×500 with an 800×500 hover image, and the gallery click, right-click, export and Shown
    /// handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LookSawPictureDialog));
        galleryControl1 = new GalleryControl();
        galleryControlClient1 = new GalleryControlClient();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        btnExport = new Button();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        xtraFolderBrowserDialog1 = new XtraFolderBrowserDialog(components);
        ((ISupportInitialize)galleryControl1).BeginInit();
        galleryControl1.SuspendLayout();
        ((ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((ISupportInitialize)Root).BeginInit();
        ((ISupportInitialize)layoutControlItem1).BeginInit();
        ((ISupportInitialize)layoutControlItem2).BeginInit();
        ((ISupportInitialize)emptySpaceItem1).BeginInit();
        SuspendLayout();
        // 
        // galleryControl1
        // 
        galleryControl1.Controls.Add(galleryControlClient1);
        galleryControl1.Gallery.HoverImageSize = new Size(800, 500);
        galleryControl1.Gallery.ImageSize = new Size(270, 500);
        galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.Stretch;
        galleryControl1.Gallery.ItemSize = new Size(270, 500);
        galleryControl1.Gallery.ShowItemText = true;
        galleryControl1.Gallery.ItemRightClick += galleryControl1_Gallery_ItemRightClick;
        galleryControl1.Gallery.ItemClick += galleryControl1_Gallery_ItemClick;
        galleryControl1.Location = new Point(12, 12);
        galleryControl1.Name = "galleryControl1";
        galleryControl1.Size = new Size(1154, 647);
        galleryControl1.StyleController = layoutControl1;
        galleryControl1.TabIndex = 0;
        galleryControl1.Text = "galleryControl1";
        // 
        // galleryControlClient1
        // 
        galleryControlClient1.GalleryControl = galleryControl1;
        galleryControlClient1.Location = new Point(2, 2);
        galleryControlClient1.Size = new Size(1133, 643);
        // 
        // layoutControl1
        // 
        layoutControl1.Controls.Add(btnExport);
        layoutControl1.Controls.Add(galleryControl1);
        layoutControl1.Dock = DockStyle.Fill;
        layoutControl1.Location = new Point(0, 0);
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Root = Root;
        layoutControl1.Size = new Size(1178, 705);
        layoutControl1.TabIndex = 1;
        layoutControl1.Text = "layoutControl1";
        // 
        // btnExport
        // 
        btnExport.Location = new Point(1015, 663);
        btnExport.Name = "btnExport";
        btnExport.Size = new Size(151, 30);
        btnExport.TabIndex = 4;
        btnExport.Text = "button1";
        btnExport.UseVisualStyleBackColor = true;
        btnExport.Click += btnExport_Click;
        // 
        // Root
        // 
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, emptySpaceItem1 });
        Root.Name = "Root";
        Root.Size = new Size(1178, 705);
        Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        layoutControlItem1.Control = galleryControl1;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new Size(1158, 651);
        layoutControlItem1.TextSize = new Size(0, 0);
        layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        layoutControlItem2.Control = btnExport;
        layoutControlItem2.Location = new Point(1003, 651);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Size = new Size(155, 34);
        layoutControlItem2.TextSize = new Size(0, 0);
        layoutControlItem2.TextVisible = false;
        // 
        // emptySpaceItem1
        // 
        emptySpaceItem1.AllowHotTrack = false;
        emptySpaceItem1.Location = new Point(0, 651);
        emptySpaceItem1.Name = "emptySpaceItem1";
        emptySpaceItem1.Size = new Size(1003, 34);
        emptySpaceItem1.TextSize = new Size(0, 0);
        // 
        // xtraFolderBrowserDialog1
        // 
        xtraFolderBrowserDialog1.SelectedPath = "xtraFolderBrowserDialog1";
        // 
        // LookSawPictureDialog
        // 
        AutoScaleDimensions = new SizeF(7F, 14F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1178, 705);
        Controls.Add(layoutControl1);
        IconOptions.Icon = (Icon)resources.GetObject("LookSawPictureDialog.IconOptions.Icon");
        Name = "LookSawPictureDialog";
        StartPosition = FormStartPosition.CenterScreen;
        WindowState = FormWindowState.Maximized;
        Shown += LookSawPictureDialog_Shown;
        ((ISupportInitialize)galleryControl1).EndInit();
        galleryControl1.ResumeLayout(false);
        ((ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((ISupportInitialize)Root).EndInit();
        ((ISupportInitialize)layoutControlItem1).EndInit();
        ((ISupportInitialize)layoutControlItem2).EndInit();
        ((ISupportInitialize)emptySpaceItem1).EndInit();
        ResumeLayout(false);
    }
}
