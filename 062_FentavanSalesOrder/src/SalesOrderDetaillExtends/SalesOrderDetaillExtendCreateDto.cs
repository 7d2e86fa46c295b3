/*
 * Carries the values a caller supplies to create one SalesOrderDetaillExtend record. Limits are
 * declared with DataAnnotations attributes: every DropDown and Text string is capped at 60
 * characters, Links and SalesOrderNo at 256, and UploadInfo strings at 4000. SalesOrderId is
 * marked required. Dates, numbers and booleans are non-nullable value types, so a value the caller
 * omits arrives as its type's default rather than as null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDetaillExtends
{
    public class SalesOrderDetaillExtendCreateDto
    {

        /// <summary>
        /// StringLength sets only a maximum, so a 60-character value passes and a 61-character one
        /// fails. StringLengthAttribute treats null as valid, so every DropDown may also be left
        /// out.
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
        /// DateTime cannot be null, so a date the caller omits stays DateTime.MinValue. Nothing
        /// here can tell that apart from a date that was really sent.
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
        /// Each decimal defaults to 0 when not supplied, so an omitted Number reads the same as an
        /// explicit 0. No range attributes limit the values.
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
        /// Unlike Text1 to Text15, these carry no StringLength attribute, so their length is not
        /// checked by this DTO at all.
        /// </summary>
        public string TextMax1 { get; set; }
        public string TextMax2 { get; set; }
        public string TextMax3 { get; set; }
        public string TextMax4 { get; set; }
        public string TextMax5 { get; set; }

        /// <summary>
        /// Same 60-character cap as the DropDown fields. Null and empty strings pass.
        /// </summary>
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
        /// Plain bool, so an omitted flag becomes false. The list query uses bool? instead, so it
        /// can leave a flag unset.
        /// </summary>
        public bool BooleanType1 { get; set; }
        public bool BooleanType2 { get; set; }
        public bool BooleanType3 { get; set; }
        public bool BooleanType4 { get; set; }
        public bool BooleanType5 { get; set; }

        /// <summary>
        /// Each Link is capped at 256 characters; null passes because only the length is checked.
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
        /// Ties the new record to a sales order. The list query's SalesOrderId is nullable, so
        /// there it is only an optional criterion.
        /// </summary>
        [Required]
        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// A separate string next to SalesOrderId, capped at 256 characters. Nothing in this DTO
        /// checks that the number and the Guid refer to the same order.
        /// </summary>
        [StringLength(256)]
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// UploadInfo fields have the largest cap in the class, 4000 characters each. A
        /// 4001-character value fails validation, while null passes.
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
