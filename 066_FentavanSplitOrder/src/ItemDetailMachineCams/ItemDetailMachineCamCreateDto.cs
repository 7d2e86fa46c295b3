/*
 * Carries the fields for creating one item detail machine CAM record: a required order id and
 * machine name, rotation, flip and machine settings, edgebanding and grooving program names,
 * dimensions, and Guid links to related records. It is a plain class that implements
 * IItemDetailMachineCam without an ABP base, so it has no Id and no ExtraProperties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    public class ItemDetailMachineCamCreateDto : IItemDetailMachineCam
    {
        /// <summary>
        /// Required rejects null, an empty string and whitespace-only text, and StringLength caps
        /// the order id at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        [StringLength(255)]
        public string MachineName { get; set; }
        /// <summary>
        /// The rotation, flip and machine settings are all nullable and carry no Range attribute,
        /// so null or any value passes.
        /// </summary>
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
        /// ExceptionMessage has no length attribute, unlike the 20-character program names and the
        /// 50-character mirror and barcode fields.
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

        public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

        /// <summary>
        /// The four groove links are named EdgeGrooveProgramDetails1Id to
        /// EdgeGrooveProgramDetails4Id here, while ItemDetailMachineCamDto and
        /// ItemDetailMachineCamUpdateDto use GroovingProgram1Id to GroovingProgram4Id. This type
        /// also has no MatchMsg.
        /// </summary>
        public Guid? EdgeGrooveProgramDetails1Id { get; set; }

        public Guid? EdgeGrooveProgramDetails2Id { get; set; }

        public Guid? EdgeGrooveProgramDetails3Id { get; set; }

        public Guid? EdgeGrooveProgramDetails4Id { get; set; }

        public Guid? EdgePrograms1Id { get; set; }

        public Guid? EdgePrograms2Id { get; set; }

        public Guid? EdgePrograms3Id { get; set; }

        public Guid? EdgePrograms4Id { get; set; }
    }
}
