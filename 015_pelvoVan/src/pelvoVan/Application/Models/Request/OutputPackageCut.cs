// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class OutputPackageCut
    {
        public bool IgnoreMaxNumber { get; set; }

        public OutputPackageCut()
        {
            // New instances start with IgnoreMaxNumber set to true rather than bool's default of
            // false.
            IgnoreMaxNumber = true;
        }
    }
}
