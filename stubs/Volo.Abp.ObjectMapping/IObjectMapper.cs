// Stand-in for Volo.Abp.ObjectMapping: the object-to-object mapper that services and screens call
// (an implementation is registered by the AutoMapper stand-in).
namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);

        TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
    }
}
