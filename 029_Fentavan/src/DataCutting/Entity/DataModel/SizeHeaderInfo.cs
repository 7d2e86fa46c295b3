/*
 * Pairs a header name with two float sizes, H and W, as plain settable properties. Nothing
 * validates them or relates them to each other.
 */
namespace DataCutting.Entity.DataModel
{
    public class SizeHeaderInfo
    {
        private string _HeaderName;
        private float _H;
        private float _W;

        public string HeaderName { get => _HeaderName; set => _HeaderName = value; }
        public float H { get => _H; set => _H = value; }
        public float W { get => _W; set => _W = value; }
    }
}
