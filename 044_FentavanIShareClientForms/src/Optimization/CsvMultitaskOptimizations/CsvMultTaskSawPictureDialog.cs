/*
 * Shows the saw-pattern photos for one production plan in a maximized gallery dialog. The
 * constructor takes the saw-picture app service and a localizer, builds the designer controls,
 * then sets the localized title. Reload fetches the plan's records, decodes each photo's bytes and
 * adds one gallery item per decodable photo to a single group, keeping the source record on each
 * item. Reload reads the gallery built by InitializeComponent, so it must be called after
 * construction.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Optimization.CSVOptimizeSawPictureBrowses;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations
{
    public partial class CsvMultTaskSawPictureDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localizer looked up by resource key; here it is used only for the window title.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly ICSVOptimizeSawPictureBrowsesAppService _cSVOptimizeSawPictureBrowsesAppService;

        public CsvMultTaskSawPictureDialog(ICSVOptimizeSawPictureBrowsesAppService cSVOptimizeSawPictureBrowsesAppService, ILocalizationConfiguration l)
        {
            _cSVOptimizeSawPictureBrowsesAppService = cSVOptimizeSawPictureBrowsesAppService;
            L = l;
            InitializeComponent();

            // Bind runs after InitializeComponent so that the localized title replaces the
            // designer's default Text.
            Bind();
        }

        private void Bind()
        {
            Text = L["ProductionScheduling::Permission:LookSawPicture"];
        }

        /// <summary>
        /// Returns null for a null array. Otherwise it decodes the bytes as an image read from an
        /// in-memory stream.
        /// </summary>
        private Image ByteToImage(byte[] bufffer)
        {
            if (bufffer == null)
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(bufffer));
        }

        /// <summary>
        /// 重新加载数据。
        /// </summary>
        public async Task Reload(string planNo)
        {
            try
            {
                // A blank or whitespace plan number returns before the clear below, so the gallery
                // keeps whatever it showed before.
                if (string.IsNullOrWhiteSpace(planNo))
                {
                    return;
                }

                // The gallery is cleared before the fetch, so if the call throws or returns no
                // items, the gallery is left empty.
                galleryControl1.Gallery.Groups.Clear();

                // Asks the service for at most 999 records in one request.
                var resultDto = await _cSVOptimizeSawPictureBrowsesAppService.GetListAsync(new GetCSVOptimizeSawPictureBrowsesInput()
                {
                    PlanNo = planNo,
                    MaxResultCount = 999
                });

                if (resultDto.Items != null && resultDto.Items.Any())
                {
                    galleryControl1.Gallery.ItemImageLayout = ImageLayoutMode.Stretch;//自动调整GalleryItem中图片
                    List<CSVOptimizeSawPictureBrowseDto> list = resultDto.Items.ToList();
                    // One group collects every item. It is added even when every photo is null,
                    // which leaves an empty group.
                    GalleryItemGroup group = new GalleryItemGroup();
                    galleryControl1.Gallery.ShowGroupCaption = true;
                    galleryControl1.Gallery.AllowHoverImages = true;
                    galleryControl1.Gallery.ShowItemText = true;
                    foreach (var item in list)
                    {
                        if (item.SawPhoto != null)
                        {
                            var image = ByteToImage(item.SawPhoto);
                            if (image != null)
                            {
                                GalleryItem galleryItem = new GalleryItem();
                                Bitmap bTmp = new Bitmap(image);
                                Size s = image.Size;
                                // Thumbnails are fixed at 100 by 100, but the hover size is reset
                                // for each photo, so the last added photo's size applies to all
                                // items.
                                galleryControl1.Gallery.ImageSize = new Size
                                {
                                    Height = 100,
                                    Width = 100
                                };
                                galleryControl1.Gallery.HoverImageSize = s;
                                galleryItem.ImageOptions.Image = bTmp;
                                // For example, Pictures 3, material M1, 2440 by 1220 and 5 boards
                                // gives 图号:3材料:M1尺寸:2440*1220;板材数量:5.
                                galleryItem.Caption = "图号:" + item.Pictures.ToString() + "材料:" + item.MaterialCode + "尺寸:" + item.Length.ToString() + "*" + item.Width.ToString() + ";板材数量:" + item.BoardsQty.ToString();
                                // Keeps the DTO on the item so code that handles gallery events
                                // can get the record back.
                                galleryItem.Tag = item;
                                group.Items.Add(galleryItem);
                            }
                        }
                    }
                    galleryControl1.Gallery.Groups.Add(group);
                    galleryControl1.Refresh();
                }
            }
            catch (Exception eee)
            {
                throw eee;
            }
        }
    }
}
