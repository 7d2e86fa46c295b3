/*
 * Pairs a file path with the name of a printer.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class DocumentManagementModel
    {
        public string FilePath { get; set; }
        public string Printer { get; set; }
    }
}
