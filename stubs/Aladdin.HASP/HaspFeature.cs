// Stand-in for Aladdin.HASP: the licence feature a Hasp logs in to.
namespace Aladdin.HASP
{
    public struct HaspFeature
    {
        private HaspFeature(int feature)
        {
            Feature = feature;
        }

        public int Feature { get; }

        public static HaspFeature FromFeature(int feature) => new HaspFeature(feature);
    }
}
