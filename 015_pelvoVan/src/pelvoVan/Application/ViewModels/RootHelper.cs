/*
 * Wrapper whose single property holds an HOCONFIG object.
 */
namespace pelvoVan.Application.ViewModels
{
    public class RootHelper
    {
        public HOCONFIG HOCONFIG { get; set; }
    }
}
