// Stand-in for Volo.Abp.Data: objects that carry an optimistic-concurrency stamp.
namespace Volo.Abp.Domain.Entities
{
    public interface IHasConcurrencyStamp
    {
        string ConcurrencyStamp { get; set; }
    }
}
