/*
 * Maps only a Name column, on the same BLDR_LST table as BldrListViewModel.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportXmls.ViewModels
{
    using FreeSql.DataAnnotations;

    [Table(Name = "BLDR_LST")]
    public class ArticlesViewModel
    {
        public string Name { get; set; }
    }
}
