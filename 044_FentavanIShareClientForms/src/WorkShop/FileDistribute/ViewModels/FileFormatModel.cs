/*
 * Wraps a single file format string in its own object.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.FileDistribute.ViewModels
{
    /// <summary>
    /// 文件格式模型
    /// </summary>
    public class FileFormatModel
    {
        public string FileFormat { get; set; }
    }
}
