/*
 * Loads a plan's saw pictures each time the form is shown and turns them into gallery thumbnails,
 * one group per OptimizeParameter value. Reload also hands the full sorted list to the single
 * injected detail dialog. Each thumbnail's Tag holds its record, so a click can tell that dialog
 * which picture to open. planNo has to be set before showing; a blank planNo gives an empty
 * gallery.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.WorkerOrder
{
    /// <summary>
    /// The saw pictures of a user optimisation's file (planNo), one gallery group per optimisation
    /// parameter; a click on a picture shows it in UserLookSawPictureDetailDialog, which steps through
    /// the file's other pictures.
    /// </summary>
    public partial class UserLookSawPictureDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly ICSVOptimizeSawPictureBrowsesAppService _optimizeSawPictureBrowseAppService;
        /// <summary>
        /// One instance serves every click; its list and current item are overwritten before each
        /// ShowDialog.
        /// </summary>
        private readonly UserLookSawPictureDetailDialog _lookSawPictureDetailDialog;

        public string planNo = string.Empty;

        public UserLookSawPictureDialog(ILocalizationConfiguration l, ICSVOptimizeSawPictureBrowsesAppService optimizeSawPictureBrowseAppService, UserLookSawPictureDetailDialog lookSawPictureDetailDialog)
        {
            L = l;
            _optimizeSawPictureBrowseAppService = optimizeSawPictureBrowseAppService;
            _lookSawPictureDetailDialog = lookSawPictureDetailDialog;
            InitializeComponent();
            Text = L["ProductionScheduling::Permission:LookSawPicture"];
        }

        private async Task Reload()
        {
            // Cleared before the planNo check, so a blank planNo leaves no groups from an earlier
            // plan.
            galleryControl1.Gallery.Groups.Clear();
            if (string.IsNullOrWhiteSpace(planNo))
            {
                return;
            }
            // One request for at most 999 rows; records without SawPhoto bytes are dropped, and
            // the order by Pictures sets both the detail dialog's list and the order inside each
            // group, since GroupBy keeps source order.
            var pictures = (await _optimizeSawPictureBrowseAppService.GetListAsync(new GetCSVOptimizeSawPictureBrowsesInput { PlanNo = planNo, MaxResultCount = 999 })).Items
                .Where(p => p.SawPhoto != null).OrderBy(p => p.Pictures).ToList();
            _lookSawPictureDetailDialog._optimizeSawPictureBrowseDtos = pictures;
            foreach (var g in pictures.GroupBy(p => p.OptimizeParameter))
            {
                var group = new GalleryItemGroup { Caption = g.Key };
                foreach (var item in g)
                {
                    var image = Image.FromStream(new MemoryStream(item.SawPhoto));
                    var gi = new GalleryItem();
                    // Quarter-size thumbnail, clamped to at least one pixel: 1000×600 becomes
                    // 250×150, and a 3-pixel-wide image becomes 1 wide instead of 0, which Bitmap
                    // would reject.
                    gi.ImageOptions.Image = new Bitmap(image, Math.Max(1, image.Width / 4), Math.Max(1, image.Height / 4));
                    gi.Caption = $"图号:{item.Pictures};板材数量:{item.BoardsQty}\r\n材料编码:{item.MaterialCode};板材尺寸:{item.Length}*{item.Width}";
                    // Read back in the click handler to pick the detail dialog's current picture.
                    gi.Tag = item;
                    group.Items.Add(gi);
                }
                galleryControl1.Gallery.Groups.Add(group);
            }
            galleryControl1.Refresh();
        }

        private async void UserLookSawPictureDialog_Shown(object sender, EventArgs e)
        {
            await Reload();
        }

        private void galleryControl1_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            // The as-cast yields null when Tag holds anything other than a
            // CSVOptimizeSawPictureBrowseDto.
            _lookSawPictureDetailDialog._optimizeSawPictureBrowseDto = e.Item.Tag as CSVOptimizeSawPictureBrowseDto;
            _lookSawPictureDetailDialog.ShowDialog();
        }
    }
}
