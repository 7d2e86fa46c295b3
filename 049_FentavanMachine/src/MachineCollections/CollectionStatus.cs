/*
 * Two-valued status for a machine collection, either Up or Down.
 */
namespace Fentavan.Machine.MachineCollections
{
    public enum CollectionStatus
    {
        Up,
        Down
    }
}
