/*
 * Defines the payload for updating a sales order detail extend record. It has the same DropDown,
 * DateTime, Number, TextMax, Text, BooleanType, Link, SalesOrder and UploadInfo fields and the
 * same DataAnnotations caps as the log create DTO, but no TrackUserName or TrackDate. Every
 * value-typed property is non-nullable, so the object itself cannot tell an omitted date, number
 * or flag from one deliberately sent with its type's default value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    /// <summary>
    /// There is no Id property, so this object alone does not identify which record it updates.
    /// </summary>
    public class SalesOrderDetaillExtendUpdateDto
    {
        /// <summary>
        /// DropDown1 to DropDown25 are each capped at 60 characters: a null value passes and a
        /// 61-character value fails DataAnnotations validation.
        /// </summary>
        [StringLength(60)]
        public string DropDown1 { get; set; }

        [StringLength(60)]
        public string DropDown2 { get; set; }

        [StringLength(60)]
        public string DropDown3 { get; set; }

        [StringLength(60)]
        public string DropDown4 { get; set; }

        [StringLength(60)]
        public string DropDown5 { get; set; }

        [StringLength(60)]
        public string DropDown6 { get; set; }

        [StringLength(60)]
        public string DropDown7 { get; set; }

        [StringLength(60)]
        public string DropDown8 { get; set; }

        [StringLength(60)]
        public string DropDown9 { get; set; }

        [StringLength(60)]
        public string DropDown10 { get; set; }

        [StringLength(60)]
        public string DropDown11 { get; set; }

        [StringLength(60)]
        public string DropDown12 { get; set; }

        [StringLength(60)]
        public string DropDown13 { get; set; }

        [StringLength(60)]
        public string DropDown14 { get; set; }

        [StringLength(60)]
        public string DropDown15 { get; set; }

        [StringLength(60)]
        public string DropDown16 { get; set; }

        [StringLength(60)]
        public string DropDown17 { get; set; }

        [StringLength(60)]
        public string DropDown18 { get; set; }

        [StringLength(60)]
        public string DropDown19 { get; set; }

        [StringLength(60)]
        public string DropDown20 { get; set; }

        [StringLength(60)]
        public string DropDown21 { get; set; }

        [StringLength(60)]
        public string DropDown22 { get; set; }

        [StringLength(60)]
        public string DropDown23 { get; set; }

        [StringLength(60)]
        public string DropDown24 { get; set; }

        [StringLength(60)]
        public string DropDown25 { get; set; }

        /// <summary>
        /// DateTime1 to DateTime10 are non-nullable, so an omitted date binds to DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateTime1 { get; set; }

        public DateTime DateTime2 { get; set; }

        public DateTime DateTime3 { get; set; }

        public DateTime DateTime4 { get; set; }

        public DateTime DateTime5 { get; set; }

        public DateTime DateTime6 { get; set; }

        public DateTime DateTime7 { get; set; }

        public DateTime DateTime8 { get; set; }

        public DateTime DateTime9 { get; set; }

        public DateTime DateTime10 { get; set; }

        /// <summary>
        /// Number1 to Number20 are non-nullable decimals, so an omitted one becomes 0.
        /// </summary>
        public decimal Number1 { get; set; }

        public decimal Number2 { get; set; }

        public decimal Number3 { get; set; }

        public decimal Number4 { get; set; }

        public decimal Number5 { get; set; }

        public decimal Number6 { get; set; }

        public decimal Number7 { get; set; }

        public decimal Number8 { get; set; }

        public decimal Number9 { get; set; }

        public decimal Number10 { get; set; }

        public decimal Number11 { get; set; }

        public decimal Number12 { get; set; }

        public decimal Number13 { get; set; }

        public decimal Number14 { get; set; }

        public decimal Number15 { get; set; }

        public decimal Number16 { get; set; }

        public decimal Number17 { get; set; }

        public decimal Number18 { get; set; }

        public decimal Number19 { get; set; }

        public decimal Number20 { get; set; }

        /// <summary>
        /// TextMax1 to TextMax5 have no length cap here, while the Text fields that follow are
        /// capped at 60 characters.
        /// </summary>
        public string TextMax1 { get; set; }

        public string TextMax2 { get; set; }

        public string TextMax3 { get; set; }

        public string TextMax4 { get; set; }

        public string TextMax5 { get; set; }

        [StringLength(60)]
        public string Text1 { get; set; }

        [StringLength(60)]
        public string Text2 { get; set; }

        [StringLength(60)]
        public string Text3 { get; set; }

        [StringLength(60)]
        public string Text4 { get; set; }

        [StringLength(60)]
        public string Text5 { get; set; }

        [StringLength(60)]
        public string Text6 { get; set; }

        [StringLength(60)]
        public string Text7 { get; set; }

        [StringLength(60)]
        public string Text8 { get; set; }

        [StringLength(60)]
        public string Text9 { get; set; }

        [StringLength(60)]
        public string Text10 { get; set; }

        [StringLength(60)]
        public string Text11 { get; set; }

        [StringLength(60)]
        public string Text12 { get; set; }

        [StringLength(60)]
        public string Text13 { get; set; }

        [StringLength(60)]
        public string Text14 { get; set; }

        [StringLength(60)]
        public string Text15 { get; set; }

        /// <summary>
        /// BooleanType fields default to false when omitted, so a request cannot leave a flag
        /// unset.
        /// </summary>
        public bool BooleanType1 { get; set; }

        public bool BooleanType2 { get; set; }

        public bool BooleanType3 { get; set; }

        public bool BooleanType4 { get; set; }

        public bool BooleanType5 { get; set; }

        /// <summary>
        /// Link fields share the 256-character cap with SalesOrderNo.
        /// </summary>
        [StringLength(256)]
        public string Link1 { get; set; }

        [StringLength(256)]
        public string Link2 { get; set; }

        [StringLength(256)]
        public string Link3 { get; set; }

        [StringLength(256)]
        public string Link4 { get; set; }

        [StringLength(256)]
        public string Link5 { get; set; }

        /// <summary>
        /// SalesOrderId is a Required non-nullable Guid, the same as in the log create DTO.
        /// </summary>
        [Required]
        public Guid SalesOrderId { get; set; }

        [StringLength(256)]
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// UploadInfo1 to UploadInfo10 accept up to 4000 characters each. The type ends here,
        /// without the TrackUserName and TrackDate fields that the log create DTO carries after
        /// these.
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo1 { get; set; }

        [StringLength(4000)]
        public string UploadInfo2 { get; set; }

        [StringLength(4000)]
        public string UploadInfo3 { get; set; }

        [StringLength(4000)]
        public string UploadInfo4 { get; set; }

        [StringLength(4000)]
        public string UploadInfo5 { get; set; }

        [StringLength(4000)]
        public string UploadInfo6 { get; set; }

        [StringLength(4000)]
        public string UploadInfo7 { get; set; }

        [StringLength(4000)]
        public string UploadInfo8 { get; set; }

        [StringLength(4000)]
        public string UploadInfo9 { get; set; }

        [StringLength(4000)]
        public string UploadInfo10 { get; set; }

    }
}
