/*
 * Carries the fields for changing one item detail machine CAM record, with the same length and
 * Required limits as the create DTO. It differs from ItemDetailMachineCamCreateDto by adding
 * MatchMsg and by naming the four groove links GroovingProgram1Id to GroovingProgram4Id, as
 * ItemDetailMachineCamDto does. Like the create DTO, it has no base class and no Id property.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    public class ItemDetailMachineCamUpdateDto : IItemDetailMachineCam
    {
        /// <summary>
        /// Required fails on null, empty or whitespace-only text, so an update that omits the order
        /// id or the machine name fails validation even when only other fields change.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        [StringLength(255)]
        public string MachineName { get; set; }
        public decimal? DrRotation { get; set; }
        public int? DrZeroLine { get; set; }
        public decimal? DrFlipX { get; set; }
        public decimal? DrFlipY { get; set; }
        public decimal? DrFlipZ { get; set; }
        public int? Machine11 { get; set; }
        public int? Machine12 { get; set; }
        public int? Machine21 { get; set; }
        public int? Machine22 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram1 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram2 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram3 { get; set; }
        [StringLength(20)]
        public string EdgebandingProgram4 { get; set; }
        [StringLength(20)]
        public string GroovingProgram1 { get; set; }
        [StringLength(20)]
        public string GroovingProgram2 { get; set; }
        [StringLength(20)]
        public string GroovingProgram3 { get; set; }
        [StringLength(20)]
        public string GroovingProgram4 { get; set; }
        /// <summary>
        /// ExceptionMessage has no length limit, while the program names stop at 20 characters, so
        /// a 21-character GroovingProgram1 fails.
        /// </summary>
        public string ExceptionMessage { get; set; }
        [StringLength(50)]
        public string Mirror1 { get; set; }
        [StringLength(50)]
        public string Mirror2 { get; set; }
        [StringLength(50)]
        public virtual string CNCBarcode1 { get; set; }

        [StringLength(50)]
        public virtual string CNCBarcode2 { get; set; }
        public float? LCleng { get; set; }
        public float? LCwidth { get; set; }
        public float? Cutleng { get; set; }
        public float? Cutwidth { get; set; }
        public int? LabelDirection { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public Guid? EdgeMachiningSequencesId { get; set; }

        /// <summary>
        /// Neither this nullable match flag nor MatchMsg below carries a validation attribute, so
        /// null or any value passes.
        /// </summary>
        public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

        public string MatchMsg { get; set; }

        public Guid? GroovingProgram1Id { get; set; }

        public Guid? GroovingProgram2Id { get; set; }

        public Guid? GroovingProgram3Id { get; set; }

        public Guid? GroovingProgram4Id { get; set; }

        public Guid? EdgePrograms1Id { get; set; }

        public Guid? EdgePrograms2Id { get; set; }

        public Guid? EdgePrograms3Id { get; set; }

        public Guid? EdgePrograms4Id { get; set; }
    }
}
