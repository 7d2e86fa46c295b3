// Stand-in for Aladdin.HASP: the status codes its calls return (this stand-in answers only HaspNotFound).
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        HaspNotFound = 7
    }
}
