/*
 * Plain data holders: one for a file to read, with its priority and UPI, and one for a workpiece
 * fill record row whose sizes and quantity are kept as strings.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.ViewModels
{
    public class WorkpieceFillReadCsvDataViewModel
    {
        public string FileName { get; set; } //文件路径
        public int Priority { get; set; }//优先级
        public string UPI { get; set; } //UPI
    }

    public class WorkPieceFillRecordViewModel
    {
        public System.Guid Id { get; set; }
        public string Runs { get; set; }
        public string Pattern { get; set; }
        public string WorkDescription { get; set; }
        public string WorkMaterial { get; set; }
        public string WorkLength { get; set; }
        public string WorkWidth { get; set; }
        public string WorkQty { get; set; }
        public string WorkGrain { get; set; }
        public string WorkpieceUPI { get; set; }
    }
}
