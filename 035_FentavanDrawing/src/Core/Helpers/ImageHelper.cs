/*
 * Scales a bitmap to fit inside the width and height in a FileParameter while keeping its aspect
 * ratio. It draws the image with bicubic interpolation onto a new bitmap whose background is
 * transparent for the print view and black otherwise.
 */
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.ViewModels;
using System.Drawing;
using System.Drawing.Imaging;

namespace Fentavan.Drawing.Core.Helpers
{
    public class ImageHelper
    {
        /// <summary>
        /// 根据文件参数缩放图片
        /// </summary>
        /// <param name="bmp">原图像</param>
        /// <param name="fileParameter">文件参数</param>
        /// <returns>返回Bitmap</returns>
        public static Bitmap ResizeImage(Bitmap bmp, FileParameter fileParameter)
        {
            //背景色：打印视图为透明，其他为黑色
            Color topColor = Color.Transparent;
            if (fileParameter.DrawingColorTheme != DrawingColorTheme.PrintDrawingView)
            {
                topColor = Color.Black;
            }
            // 计算缩放系数
            float fx = (float)bmp.Width / fileParameter.Width;
            float fy = (float)bmp.Height / fileParameter.Height;
            // Dividing by the larger ratio makes both sides fit. Example: 800×400 into 200×200
            // gives fx 4 and fy 2, so the factor is 4 and the result is 200×100.
            float result = fx >= fy ? fx : fy;    // 确保缩放之后图片不超出参数
            Graphics g = null;
            try
            {
                int newWidth = (int)(bmp.Width / result);
                int newHeight = (int)(bmp.Height / result);
                Bitmap bp = new Bitmap(newWidth, newHeight);   // 按参数, 建一张新的容器
                g = Graphics.FromImage(bp);            // 建立容器图形
                g.Clear(topColor);                     // 用背景色填充
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;   // 设置质量模式
                // 把原来的多少, 用新的比例画上去
                g.DrawImage(bmp, new Rectangle(0, 0, newWidth, newHeight), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();                            // 释放, 一定要的
                return bp;    // 返回新图片
            }
            catch
            {
                // Any failure while creating or drawing the bitmap yields null instead of an
                // exception, so callers must check the result.
                return null;                            // 有错出错处理
            }
            finally
            {
                g?.Dispose();
            }
        }
    }
}
