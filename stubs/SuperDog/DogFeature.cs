// Stand-in for SuperDog: the licence feature a Dog logs in to.
namespace SuperDog
{
    public struct DogFeature
    {
        private DogFeature(int feature)
        {
            Feature = feature;
        }

        public int Feature { get; }

        public static DogFeature Default => new DogFeature(0);
    }
}
