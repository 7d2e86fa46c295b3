/*
 * Holds a force-direction flag and a margin setting, both settable.
 */
namespace DataCutting.Entity.DataModel
{
    public class GenericMergerConfiguration
    {
        public bool EnableForceDirection { get; set; }
        public MarginPaddFloat Margin { get; set; }
    }
}
