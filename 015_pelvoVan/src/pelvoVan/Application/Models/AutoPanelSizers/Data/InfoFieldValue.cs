/*
 * Holds a value of any type for the info field whose id the constructor takes.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class InfoFieldValue
    {
        public InfoFieldValue(string infoFieldId)
        {
            InfoFieldId = infoFieldId;
        }

        public string InfoFieldId { get; set; }
        public object Value { get; set; }
    }
}
