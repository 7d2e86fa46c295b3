/*
 * Pairs a machine category with the machining type its MachiningTypeId points to.
 */
using Fentavan.CamCenter.MachiningTypes;

namespace Fentavan.CamCenter.MachineCategories
{
    public class MachineCategoryWithNavigationPropertiesDto
    {
        public MachineCategoryDto MachineCategory { get; set; }
        /// <summary>
        /// Holds only a type, not a list; a category without a MachiningTypeId has nothing to fill
        /// it.
        /// </summary>
        public MachiningTypeDto MachiningType { get; set; }
    }
}
