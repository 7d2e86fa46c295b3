namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels
{
    /// <summary>
    /// 包裹图片视图模型
    /// </summary>
    public class PackagePictureViewModel
    {
        /// <summary>
        /// 包裹图片
        /// </summary>
        public System.Drawing.Image PackagePicture { get; set; }

        /// <summary>
        /// 层板位置
        /// </summary>
        public int Shelf { get; set; }
    }
}
