/*
 * Carries the values for creating an edge program record; each string is capped by StringLength,
 * which lets null through, so MachineNo may be absent but never longer than 2 characters.
 */
using Fentavan.EngineeringOrder.EngineerEdgePrograms;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.EngineerEdgePrograms
{
    public class EngineerEdgeProgramCreateDto
    {
        [StringLength(20)]
        public string EdgebandingProgram { get; set; }

        [StringLength(2)]
        public string MachineNo { get; set; }

        [StringLength(100)]
        public string MatId { get; set; }

        /// <summary>
        /// Prfthk is a non-nullable float, so Required cannot reject it and an omitted value binds
        /// as 0.
        /// </summary>
        [Required]
        public float Prfthk { get; set; }
    }
}
