// Stand-in for SuperDog: the status codes its calls return (this stand-in answers only DogNotFound).
namespace SuperDog
{
    public enum DogStatus
    {
        StatusOk = 0,
        DogNotFound = 7
    }
}
