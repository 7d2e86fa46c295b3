/*
 * Holds two shapes of TSPartsSawPicture data. The first is a read model with Id from
 * EntityDto<Guid>, and the second is an update input whose strings are capped at 100 characters,
 * with Runs and CreatedTime required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.TSPartsSawPictures
{
    public class TSPartsSawPictureDto : EntityDto<Guid>
    {
        public string Runs { get; set; }

        public string BatchNo { get; set; }

        public string OldPlan { get; set; }

        public string Plan { get; set; }

        public DateTime CreatedTime { get; set; }

        public Status Status { get; set; }

        public DateTime ModificationTime { get; set; }

        public virtual string info1 { get; set; }

        public virtual string info2 { get; set; }

        public virtual string info3 { get; set; }

        public virtual string info4 { get; set; }

        public virtual string info5 { get; set; }
    }

    /// <summary>
    /// Has no Id member, unlike TSPartsSawPictureDto.
    /// </summary>
    public class TSPartsSawPictureUpdateDto
    {
        /// <summary>
        /// Runs is required, so null, empty or whitespace-only text fails validation.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Runs { get; set; }
        [StringLength(100)]
        public string BatchNo { get; set; }
        [StringLength(100)]
        public string OldPlan { get; set; }
        [StringLength(100)]
        public string Plan { get; set; }
        /// <summary>
        /// [Required] cannot reject an omitted CreatedTime, because a non-nullable DateTime binds
        /// to DateTime.MinValue instead of null.
        /// </summary>
        [Required]
        public DateTime CreatedTime { get; set; }
        public Status Status { get; set; }
        /// <summary>
        /// ModificationTime is non-nullable and has no validation attribute, so an omitted value
        /// becomes DateTime.MinValue.
        /// </summary>
        public  DateTime ModificationTime { get; set; }
        public virtual string info1 { get; set; }
        public virtual string info2 { get; set; }
        public virtual string info3 { get; set; }
        public virtual string info4 { get; set; }
        public virtual string info5 { get; set; }
    }
}
