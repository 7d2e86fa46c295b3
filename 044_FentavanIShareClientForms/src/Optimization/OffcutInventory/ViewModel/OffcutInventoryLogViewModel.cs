/*
 * Plain data holder with three settable properties: two strings and a scan time that may be null.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.OffcutInventory.ViewModel
{
    using System;

    public class OffcutInventoryLogViewModel
    {
        public string BoardsCode { get; set; }

        public string Handler { get; set; }

        public DateTime? ScanDateTime { get; set; }
    }
}
