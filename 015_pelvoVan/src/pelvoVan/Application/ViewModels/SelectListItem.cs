/*
 * Display text, submitted value and selection state for one list option.
 */
namespace pelvoVan.Application.ViewModels
{
    public class SelectListItem
    {
        public string Text { get; set; }

        public string Value { get; set; }

        public bool Selected { get; set; }
    }
}
