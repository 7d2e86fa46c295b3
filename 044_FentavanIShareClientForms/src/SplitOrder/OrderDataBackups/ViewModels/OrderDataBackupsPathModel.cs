/*
 * Data holder carrying a single backup path string.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels
{
    public class OrderDataBackupsPathModel
    {
        public string BackupPath { get; set; }
    }
}
