/*
 * Returns one stored item detail machine CAM record with the same machine, program, dimension and
 * link fields as the create and update DTOs. It adds MatchMsg, and the base class adds identity
 * and audit data.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailMachineCams
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; adds the Guid Id and the creation and modification audit fields
    /// but no soft-delete fields, unlike the FullAuditedEntityDto base of ItemDetailInformationDto.
    /// </summary>
    public class ItemDetailMachineCamDto : AuditedEntityDto<Guid>, IItemDetailMachineCam
    {
        public string OrderId { get; set; }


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

        public string EdgebandingProgram1 { get; set; }

        public string EdgebandingProgram2 { get; set; }

        public string EdgebandingProgram3 { get; set; }

        public string EdgebandingProgram4 { get; set; }

        public string GroovingProgram1 { get; set; }

        public string GroovingProgram2 { get; set; }

        public string GroovingProgram3 { get; set; }

        public string GroovingProgram4 { get; set; }

        public string ExceptionMessage { get; set; }
        public string Mirror1 { get; set; }

        public string Mirror2 { get; set; }

        public virtual string CNCBarcode1 { get; set; }

        public virtual string CNCBarcode2 { get; set; }

        public float? LCleng { get; set; }

        public float? LCwidth { get; set; }

        public float? Cutleng { get; set; }

        public float? Cutwidth { get; set; }

        public int? LabelDirection { get; set; }

        public Guid? OrderItemDetailId { get; set; }

        public Guid? EdgeMachiningSequencesId { get; set; }

        /// <summary>
        /// Because the flag is nullable, it can report that no match value was set, as well as true
        /// or false.
        /// </summary>
        public bool? EdgeMachiningSequencesMatchSuccess { get; set; }



        /// <summary>
        /// MatchMsg exists here and on the update DTO but not on the create DTO.
        /// </summary>
        public string MatchMsg { get; set; }


        /// <summary>
        /// The groove links use the GroovingProgramNId names shared with the update DTO, not the
        /// EdgeGrooveProgramDetailsNId names of the create DTO.
        /// </summary>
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
