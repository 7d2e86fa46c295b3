/*
 * Sets localized captions, a fixed text colour and SVG gallery icons on buttons, bar items and
 * layout items. Each InitImageAndLanguage reads the caption from L with the full language key and
 * loads the SVG gallery again on every call. The button and bar versions derive the icon name from
 * the last part of the key. The layout item version takes a separate image key and draws its icon
 * through a CustomDraw handler.
 */
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    /// <summary>
    /// 简单按钮控件拓展
    /// </summary>
    public static class SimpleButtonExtension
    {

        #region 菜单栏加载 刷新菜单的图片和文本
        /// <summary>
        /// 刷新图片和文本
        /// </summary>
        public static void InitImageAndLanguage(this SimpleButton simpleButton, string languageKey, ILocalizationConfiguration L)
        {
            var svgImageList = SVGImageGalleryLoader.LoadSvgImageList();
            simpleButton.Text = (string)L[languageKey];
            var key = string.Empty;
            // The icon name comes from the key: "Order::Save" and "Order::Toolbar:Save" both give
            // "Save", and a key without "::" is used whole. A tail with two or more colons, such
            // as "a:b:c", gives its first part, "a".
            var keys = languageKey.Split("::");
            if (keys.Length == 2)
            {
                var keys2 = keys[1].Split(":");
                if (keys2.Length == 2)
                {
                    key = keys2[1];
                }
                else
                {
                    key = keys2[0];
                }
            }
            else
            {
                key = languageKey;
            }
            simpleButton.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            // When no gallery image has that name, the button keeps its current image.
            var svgItem = svgImageList.Where(x => x.Name == key).FirstOrDefault();
            if (svgItem != null)
            {
                simpleButton.ImageOptions.SvgImage = svgItem.SvgImage;
                simpleButton.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }
        /// <summary>
        /// 刷新图片和文本
        /// </summary>
        public static void InitImageAndLanguage(this BarButtonItem barButtonItem, string languageKey, ILocalizationConfiguration L)
        {
            var svgImageList = SVGImageGalleryLoader.LoadSvgImageList();
            barButtonItem.Caption = (string)L[languageKey];
            var key = string.Empty;
            var keys = languageKey.Split("::");
            if (keys.Length == 2)
            {
                var keys2 = keys[1].Split(":");
                if (keys2.Length == 2)
                {
                    key = keys2[1];
                }
                else
                {
                    key = keys2[0];
                }
            }
            else
            {
                key = languageKey;
            }

            // The bar item's Name is set to the full language key, not to the derived icon name.
            barButtonItem.Name = languageKey;

            barButtonItem.ItemAppearance.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            var svgItem = svgImageList.Where(x => x.Name == key).FirstOrDefault();
            if (svgItem != null)
            {

                barButtonItem.ImageOptions.SvgImage = svgItem.SvgImage;
                barButtonItem.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }

        /// <summary>
        /// 刷新图片和文本
        /// </summary>
        public static void InitImageAndLanguage(this BarSubItem barSubItem, string languageKey, ILocalizationConfiguration L)
        {
            // This version gives a submenu the same key parsing, naming, colour and icon handling
            // as the bar button version.
            var svgImageList = SVGImageGalleryLoader.LoadSvgImageList();
            barSubItem.Caption = (string)L[languageKey];
            var key = string.Empty;
            var keys = languageKey.Split("::");
            if (keys.Length == 2)
            {
                var keys2 = keys[1].Split(":");
                if (keys2.Length == 2)
                {
                    key = keys2[1];
                }
                else
                {
                    key = keys2[0];
                }
            }
            else
            {
                key = languageKey;
            }

            barSubItem.Name = languageKey;

            barSubItem.ItemAppearance.Normal.ForeColor = System.Drawing.ColorTranslator.FromHtml("#001941");
            var svgItem = svgImageList.Where(x => x.Name == key).FirstOrDefault();
            if (svgItem != null)
            {

                barSubItem.ImageOptions.SvgImage = svgItem.SvgImage;
                barSubItem.ImageOptions.SvgImageSize = new Size(16, 16);
            }
        }
        #endregion

        /// <summary>
        /// 刷新图片和文本
        /// </summary>
        public static void InitImageAndLanguage(this LayoutControlItem layoutControlItem, string languageKey,
            ILocalizationConfiguration L, string imageKey, string toolTipKey)
        {
            var svgImageList = SVGImageGalleryLoader.LoadSvgImageList();

            // The caption and tooltip come from two separate keys, and the item's Name becomes the
            // caption key.
            layoutControlItem.Text = (string)L[languageKey];
            layoutControlItem.OptionsToolTip.ToolTip = (string)L[toolTipKey];

            layoutControlItem.Name = languageKey;

            // The gallery entry only decides whether an icon is shown. The picture actually drawn
            // is the resource image stored in Tag, and CustomDraw is hooked only when the entry
            // exists.
            var image = svgImageList.Where(x => x.Name == imageKey).FirstOrDefault();
            if (image != null)
            {
                layoutControlItem.CustomDraw += LayoutControlItem_CustomDraw;
                layoutControlItem.Tag = Properties.Resources.注释;
            }

        }

        private static void LayoutControlItem_CustomDraw(object sender, DevExpress.XtraLayout.ItemCustomDrawEventArgs e)
        {
            LayoutControlItem layoutControlItem = e.Item as LayoutControlItem;
            if (layoutControlItem != null)
            {
                // The icon is placed right after the caption text, whose width is measured with a
                // fixed 9-point font. It sits 2 pixels below the item's top and is drawn at 16 by
                // 16 pixels.
                var size = e.Graphics.MeasureString(layoutControlItem.Text, new Font("微软雅黑", 9));
                var x = e.Bounds.X + (int)size.Width;
                var y = e.Bounds.Y + 2;
                e.Graphics.DrawImage(layoutControlItem.Tag as Image, new Rectangle(x, y, 16, 16));
            }
        }
    }
}
