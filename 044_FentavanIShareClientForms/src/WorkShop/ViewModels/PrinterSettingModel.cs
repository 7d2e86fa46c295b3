/*
 * Pairs an integer Id with a printer name, as one printer entry.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class PrinterSettingModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
    }
}
