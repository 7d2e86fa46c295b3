/*
 * FreeSql entity reading only a Name column from the IMOS table.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels
{
    using FreeSql.DataAnnotations;

    [Table(Name = "IMOS")]
    public class ImosViewModel
    {
        public string Name { get; set; }
    }
}
