/*
 * Holds two enable flags and three path strings. Each path carries DirectoryExist on its own, so
 * nothing here links a path's check to its enable flag.
 */
using Fentavan.Utility.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    public class FileSyncSettingViewModel
    {
        public bool EnableImorderPath { get; set; }
        [DirectoryExist]
        public string TargetImorderPath { get; set; }
        public bool EnableMPRPath { get; set; }
        [DirectoryExist]
        public string SourceMPRPath { get; set; }
        [DirectoryExist]
        public string TargetMPRPath { get; set; }
    }
}
