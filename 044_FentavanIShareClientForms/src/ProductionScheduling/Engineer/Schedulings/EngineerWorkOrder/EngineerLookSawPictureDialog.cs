/*
 * Shows the saw-pattern pictures stored for one work order number in a gallery, and lets the user
 * mark a picture as cancelled or undo that cancellation. Once the form is shown, Reload fetches
 * the browse records for `wono` and turns each record's photo bytes into a gallery item whose Tag
 * keeps the record. A left click opens the image in a read-only viewer. A right click builds a
 * one-entry popup menu whose action depends on the record's IsCancel flag. Either action first
 * checks that the record's production batch is not locked, then sends the update and reloads the
 * gallery.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.EngineeringOrder.EngineerOptimizeSawPictureBrowses;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder.ViewModels;
using DevExpress.XtraSplashScreen;
using Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures;
using Fentavan.EngineeringOrder.EngineerProductionBatches;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerWorkOrder
{
    /// <summary>
    /// Registered as transient with the ABP container, so each resolution yields a new form whose
    /// services arrive through the constructor.
    /// </summary>
    public class EngineerLookSawPictureDialog : XtraForm, ITransientDependency
    {
        private readonly IEngineerProductionBatchesAppService _engineerProductionBatchesAppService;
        private readonly IEngineerOptimizePartsSawPicturesAppService _engineerOptimizePartsSawPicturesAppService;
        /// <summary>
        /// Injected cancel dialog, reused for every cancellation; its `_remark` is read only after
        /// it returns OK.
        /// </summary>
        private CancelSawPictureDialog _cancelSawPictureDialog;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IEngineerOptimizeSawPictureBrowsesAppService _engineerOptimizeSawPictureBrowseAppService;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControl1;
        private GalleryControlClient galleryControlClient1;

        /// <summary>
        /// Work order number set by the caller before showing the form; while it is null, empty or
        /// whitespace, Reload does nothing and the gallery stays empty.
        /// </summary>
        public string wono = string.Empty;
        public EngineerLookSawPictureDialog(ILocalizationConfiguration l,
            IEngineerOptimizeSawPictureBrowsesAppService engineerOptimizeSawPictureBrowsesAppService,
            IObjectMapper objectMapper,
            CancelSawPictureDialog cancelSawPictureDialog,
            IEngineerOptimizePartsSawPicturesAppService engineerOptimizePartsSawPicturesAppService,
            IEngineerProductionBatchesAppService engineerProductionBatchesAppService)
        {
            _engineerProductionBatchesAppService = engineerProductionBatchesAppService;
            _engineerOptimizePartsSawPicturesAppService = engineerOptimizePartsSawPicturesAppService;
            _cancelSawPictureDialog = cancelSawPictureDialog;
            _objectMapper = objectMapper;
            L = l;
            _engineerOptimizeSawPictureBrowseAppService = engineerOptimizeSawPictureBrowsesAppService;
            InitializeComponent();
        }
        /// <summary>
        /// The PictureEdit is never added to the form; it only hosts ShowImageEditorDialog for the
        /// clicked item's image. Editing, menus, camera and focus are switched off so the dialog
        /// just displays the picture, zoomed to fit.
        /// </summary>
        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            PictureEdit pe = new PictureEdit();
            pe.Image= e.Item.ImageOptions.Image;
            pe.ReadOnly = true;
            pe.Properties.ReadOnly = true;
            pe.Properties.ShowEditMenuItem = DefaultBoolean.False;
            pe.Properties.ShowMenu = false;
            pe.Properties.AllowFocused = false;
            pe.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pe.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Never;
            pe.ShowImageEditorDialog();
        }
        /// <summary>
        /// Returns null for a null buffer, otherwise decodes the bytes with Image.FromStream; the
        /// stream stays open because GDI+ reads from it for the image's lifetime.
        /// </summary>
        private Image ByteToImage(byte[] bufffer)
        {
            if (bufffer == null)
                return null;
            Stream stream = new MemoryStream(bufffer);
            return Image.FromStream(stream);
        }
        private async Task Reload()
        {
            if (string.IsNullOrWhiteSpace(wono))
                return;
            // Groups are cleared before the fetch so a reload replaces the pictures rather than
            // appending to them; if the call below throws, the gallery is left empty.
            galleryControl1.Gallery.Groups.Clear();
            // MaxResultCount 999 caps the request, so a work order with more records shows at most
            // 999 of them.
            var engineerOptimizeSawPictures = await _engineerOptimizeSawPictureBrowseAppService.GetListAsync(new GetEngineerOptimizeSawPictureBrowsesInput() { Wono = wono, MaxResultCount = 999 });
            // With no items, no group is added and the gallery stays cleared.
            if (engineerOptimizeSawPictures.Items != null && engineerOptimizeSawPictures.Items.Any())
            {
                galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Upscale;
                // Each result wraps the browse DTO that carries the photo and flags; only that
                // inner DTO is kept.
                var items = engineerOptimizeSawPictures.Items.ToList().Select(x=>x.EngineerOptimizeSawPictureBrowse).ToList();
                // All pictures go into one group, so its caption is hidden.
                GalleryItemGroup group = new GalleryItemGroup();
                galleryControl1.Gallery.ShowGroupCaption = false;
                foreach (var i in items)
                {
                    // Records without photo bytes get no gallery item.
                    if (i.SawPhoto != null)
                    {
                        Image image =  ByteToImage(i.SawPhoto);
                        if (image != null)
                        {
                            GalleryItem item = new GalleryItem();
                            // The decoded image is drawn into a new Bitmap, and that bitmap is
                            // what the item displays.
                            Bitmap value = new Bitmap(image);
                            var size = image.Size;
                            // Set on every pass, so after the loop the hover size equals the last
                            // added image's size; for example, images of 800x500 then 1200x600
                            // leave it at 1200x600.
                            galleryControl1.Gallery.HoverImageSize = size;
                            item.ImageOptions.Image = value;
                            // The right-click handler reads this DTO back to map it and choose the
                            // menu action.
                            item.Tag = i;
                            // Caption combines the cancel flag as a yes/no word, the picture
                            // number and the board quantity.
                            item.Caption ="是否取消：" +(i.IsCancel?"是":"否") + ";图号:" + i.Pictures.ToString() + ";板材数量:" + i.BoardsQty.ToString();
                            group.Items.Add(item);
                        }
                    }
                }
                galleryControl1.Gallery.Groups.Add(group);
                galleryControl1.Refresh();
            }

        }
        /// <summary>
        /// Loading runs from Shown, after the form is visible, rather than in the constructor, so
        /// `wono` can be assigned first.
        /// </summary>
        private async void EngineerLookSawPictureDialog_Shown(object sender, EventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// The item Tag is mapped to a view model, which becomes the menu button's Tag. A Tag that
        /// is not the browse DTO yields null, and no menu appears.
        /// </summary>
        private async void galleryControl1_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            var optimizeSawPictureBrowse = e.Item.Tag as EngineerOptimizeSawPictureBrowseDto;
            var vm = _objectMapper.Map<EngineerOptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseViewModel>(optimizeSawPictureBrowse);

            if (optimizeSawPictureBrowse != null)
            {
                // An already cancelled picture gets a menu entry that undoes the cancellation; any
                // other picture gets an entry that cancels it.
                if (optimizeSawPictureBrowse.IsCancel)
                {
                    // A fresh BarManager holds only this one button, so adding all its items puts
                    // exactly one entry in the popup.
                    BarManager barManager = new BarManager();
                    barManager.Form = this;
                    var barbtnCancel = new BarButtonItem()
                    {
                        Name = "cancelPicture",
                        Caption = L["ProductionScheduling::DeleteCancel"],
                        Tag = vm
                    };

                    barbtnCancel.ItemClick += BarbtnCancel_ItemClick;
                    barManager.Items.Add(barbtnCancel);
                    var menu = new PopupMenu();
                    menu.Manager = barManager;
                    menu.AddItems(barManager.Items.ToArray<BarItem>());
                    // MousePosition is in screen coordinates, which is what ShowPopup takes.
                    menu.ShowPopup(MousePosition);
                }
                else
                {
                    BarManager barManager = new BarManager();
                    barManager.Form = this;
                    var barbtnCancel = new BarButtonItem()
                    {
                        Name = "cancelPicture",
                        Caption = L["ProductionScheduling::CancelPicture"],
                        Tag = vm
                    };

                    barbtnCancel.ItemClick += BarbtnCancelPicture_ItemClick;
                    barManager.Items.Add(barbtnCancel);
                    var menu = new PopupMenu();
                    menu.Manager = barManager;
                    menu.AddItems(barManager.Items.ToArray<BarItem>());
                    menu.ShowPopup(MousePosition);
                }
            }
        }

        /// <summary>
        /// Cancels a picture: checks the batch lock, asks for a remark, sends IsCancel true, then
        /// reloads.
        /// </summary>
        private async void BarbtnCancelPicture_ItemClick(object sender, ItemClickEventArgs e)
        {
            EngineerOptimizeSawPictureBrowseViewModel optimizeSawPictureBrowse = e.Item.Tag as EngineerOptimizeSawPictureBrowseViewModel;
            // The batch is found by the record's PlanNo; if it is locked, a message is shown and
            // nothing changes.
            var batch = await _engineerProductionBatchesAppService.GetEngineerProductionBatchByPlanNoAsync(optimizeSawPictureBrowse.PlanNo);
            if (batch.IsLock)
            {
                XtraMessageBox.Show(L["ProductionScheduling::BatchIsLocked"]);
                return;
            }
            // Modal; only OK continues, and any other result leaves the picture unchanged.
            var dlgResult = _cancelSawPictureDialog.ShowDialog();
            if(dlgResult==DialogResult.OK)
            {
                // The overlay covers the form during the update and reload, and it is closed on
                // both the success and the failure paths.
                var splashHandle = SplashScreenManager.ShowOverlayForm(this);
                try
                {
                    string remark = _cancelSawPictureDialog._remark;
                    // The picture number is sent as text, together with the browse record id, work
                    // order number and the remark from the dialog.
                    await _engineerOptimizePartsSawPicturesAppService.UpdateEngineerOptimizePartSawPictureByPictureNumberAsync(new UpdateEngineerPictureNumInput()
                    {
                        IsCancel = true,
                        OptimizeSawPictureBrowseId = optimizeSawPictureBrowse.Id,
                        PictureNum = optimizeSawPictureBrowse.Pictures.ToString(),
                        Wono = optimizeSawPictureBrowse.Wono,
                        Remark = remark
                    });
                    await Reload();
                    SplashScreenManager.CloseOverlayForm(splashHandle);
                }
                catch(Exception ex)
                {
                    // After a failure the gallery is reloaded to show the server's state; errors
                    // from that reload are swallowed so the original error message is the one
                    // shown.
                    try
                    {
                        await Reload();
                    }
                    catch
                    {
                    }
                    XtraMessageBox.Show(ex.Message);
                    SplashScreenManager.CloseOverlayForm(splashHandle);
                }
            }

        }

        /// <summary>
        /// Undoes a cancellation: same lock check, but no remark dialog; sends IsCancel false, and
        /// after a failure the gallery is not reloaded.
        /// </summary>
        private async void BarbtnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            EngineerOptimizeSawPictureBrowseViewModel optimizeSawPictureBrowse = e.Item.Tag as EngineerOptimizeSawPictureBrowseViewModel;
            var batch = await _engineerProductionBatchesAppService.GetEngineerProductionBatchByPlanNoAsync(optimizeSawPictureBrowse.PlanNo);
            if (batch.IsLock)
            {
                XtraMessageBox.Show(L["ProductionScheduling::BatchIsLocked"]);
                return;
            }
            var splashHandle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                await _engineerOptimizePartsSawPicturesAppService.UpdateEngineerOptimizePartSawPictureByPictureNumberAsync(new UpdateEngineerPictureNumInput()
                {
                    IsCancel = false,
                    OptimizeSawPictureBrowseId = optimizeSawPictureBrowse.Id,
                    PictureNum = optimizeSawPictureBrowse.Pictures.ToString(),
                    Wono = optimizeSawPictureBrowse.Wono
                });
                await Reload();
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(splashHandle);
            }
        }
        /// <summary>
        /// Disposes the designer container when disposing explicitly, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            galleryControlClient1 = new GalleryControlClient();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            this.SuspendLayout();
            this.galleryControl1.Controls.Add(galleryControlClient1);
            this.galleryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl1.Gallery.HoverImageSize = new System.Drawing.Size(800, 500);
            this.galleryControl1.Gallery.ImageSize = new System.Drawing.Size(270, 500);
            this.galleryControl1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Upscale;
            this.galleryControl1.Gallery.ItemSize = new System.Drawing.Size(270, 500);
            this.galleryControl1.Gallery.ShowItemText = true;
            this.galleryControl1.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(galleryControl1_Gallery_ItemRightClick);
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(galleryControl1_Gallery_ItemClick);

            this.galleryControl1.Location = new System.Drawing.Point(0, 0);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(1044, 670);
            this.galleryControl1.TabIndex = 1;
            this.galleryControl1.Text = "galleryControl1";
            galleryControlClient1.GalleryControl = this.galleryControl1;
            galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            galleryControlClient1.Size = new System.Drawing.Size(1023, 666);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 670);
            this.Controls.Add(this.galleryControl1);
            this.Name = "EngineerLookSawPictureDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += EngineerLookSawPictureDialog_Shown;
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
