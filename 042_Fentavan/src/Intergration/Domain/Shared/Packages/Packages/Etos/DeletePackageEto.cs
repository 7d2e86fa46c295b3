/*
 * Carries a single nullable order id string and nothing else.
 */
namespace Fentavan.Intergration.Domain.Shared.Packages.Packages.Etos
{
    public class DeletePackageEto
    {
        public string? OrderId { get; set; }
    }
}
