/*
 * Declares an enum with no named members, so every value, 0 included, prints as its number.
 */
namespace Fentavan.Intergration.Domain.Shared.Optimizations.Boards
{
    public enum CreateBoardChannel
    {
    }
}
