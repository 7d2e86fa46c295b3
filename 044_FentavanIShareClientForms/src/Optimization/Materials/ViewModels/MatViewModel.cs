/*
 * Flat, attribute-free record with upper-case field names; thickness is a float and grain is an
 * int.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class MatViewModel
    {
        public string NAME { get; set; }
        public string TEXT { get; set; }
        public float THK { get; set; }
        public string BESTELLUNG { get; set; }
        public string COMMENT { get; set; }
        public string ORDERID { get; set; }
        public int GRAIN { get; set; }
    }
}
