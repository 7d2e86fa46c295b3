/*
 * Holds one item's detail record as a flat set of string properties: sixty numbered ItemInfo
 * slots, an OrderId and a DrillDE field. The class has no behavior. It only carries values, plus
 * the attribute metadata that validation and display code can read. StringLength from
 * DataAnnotations caps each value's length for any caller that runs a validator. DisplayName from
 * System.ComponentModel gives each property the caption that TypeDescriptor-based UI shows.
 * Nothing in the type ties the slots to each other or to OrderId, so callers decide which slots
 * carry data.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// 板件详情
    /// </summary>
    public class ItemDetailInformation
    {
        /// <summary>
        /// The limit of 80 is checked only when something runs DataAnnotations validation, such as
        /// Validator.TryValidateObject with validateAllProperties set to true; a plain assignment
        /// stores a longer string unchanged. A null value passes the check, and so does an empty
        /// string, because the attribute's minimum length defaults to 0. A value of 80 characters
        /// passes and one of 81 characters fails.
        /// </summary>
        [StringLength(80)]
        [DisplayName("生产信息60 ItemInfo60")]
        public string ItemInfo60 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息59 ItemInfo59")]
        public string ItemInfo59 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息58 ItemInfo58")]
        public string ItemInfo58 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息57 ItemInfo57")]
        public string ItemInfo57 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息56 ItemInfo56")]
        public string ItemInfo56 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息55 ItemInfo55")]
        public string ItemInfo55 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息54 ItemInfo54")]
        public string ItemInfo54 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息53 ItemInfo53")]
        public string ItemInfo53 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息52 ItemInfo52")]
        public string ItemInfo52 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息51 ItemInfo51")]
        public string ItemInfo51 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息50 ItemInfo50")]
        public string ItemInfo50 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息49 ItemInfo49")]
        public string ItemInfo49 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息48 ItemInfo48")]
        public string ItemInfo48 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息47 ItemInfo47")]
        public string ItemInfo47 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息46 ItemInfo46")]
        public string ItemInfo46 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息45 ItemInfo45")]
        public string ItemInfo45 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息44 ItemInfo44")]
        public string ItemInfo44 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息43 ItemInfo43")]
        public string ItemInfo43 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息42 ItemInfo42")]
        public string ItemInfo42 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息41 ItemInfo41")]
        public string ItemInfo41 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息40 ItemInfo40")]
        public string ItemInfo40 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息39 ItemInfo39")]
        public string ItemInfo39 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息38 ItemInfo38")]
        public string ItemInfo38 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息37 ItemInfo37")]
        public string ItemInfo37 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息36 ItemInfo36")]
        public string ItemInfo36 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息35 ItemInfo35")]
        public string ItemInfo35 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息34 ItemInfo34")]
        public string ItemInfo34 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息33 ItemInfo33")]
        public string ItemInfo33 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息32 ItemInfo32")]
        public string ItemInfo32 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息31 ItemInfo31")]
        public string ItemInfo31 { get; set; }

        /// <summary>
        /// The slots are declared from 60 down to 1, but every slot has the same type and the same
        /// limit, so none behaves differently. Code that maps slots by number should go by the
        /// property name, not by position in the class.
        /// </summary>
        [StringLength(80)]
        [DisplayName("生产信息30 ItemInfo30")]
        public string ItemInfo30 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息29 ItemInfo29")]
        public string ItemInfo29 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息28 ItemInfo28")]
        public string ItemInfo28 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息27 ItemInfo27")]
        public string ItemInfo27 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息26 ItemInfo26")]
        public string ItemInfo26 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息25 ItemInfo25")]
        public string ItemInfo25 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息24 ItemInfo24")]
        public string ItemInfo24 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息23 ItemInfo23")]
        public string ItemInfo23 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息22 ItemInfo22")]
        public string ItemInfo22 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息21 ItemInfo21")]
        public string ItemInfo21 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息20 ItemInfo20")]
        public string ItemInfo20 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息19 ItemInfo19")]
        public string ItemInfo19 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息18 ItemInfo18")]
        public string ItemInfo18 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息17 ItemInfo17")]
        public string ItemInfo17 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息16 ItemInfo16")]
        public string ItemInfo16 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息15 ItemInfo15")]
        public string ItemInfo15 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息14 ItemInfo14")]
        public string ItemInfo14 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息13 ItemInfo13")]
        public string ItemInfo13 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息12 ItemInfo12")]
        public string ItemInfo12 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息11 ItemInfo11")]
        public string ItemInfo11 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息10 ItemInfo10")]
        public string ItemInfo10 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息9 ItemInfo9")]
        public string ItemInfo9 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息8 ItemInfo8")]
        public string ItemInfo8 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息7 ItemInfo7")]
        public string ItemInfo7 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息6 ItemInfo6")]
        public string ItemInfo6 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息5 ItemInfo5")]
        public string ItemInfo5 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息4 ItemInfo4")]
        public string ItemInfo4 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息3 ItemInfo3")]
        public string ItemInfo3 { get; set; }

        [StringLength(80)]
        [DisplayName("生产信息2 ItemInfo2")]
        public string ItemInfo2 { get; set; }

        /// <summary>
        /// ItemInfo1 is the last declared slot. Nothing here generates or indexes the set, so
        /// adding a slot means writing a new property with its own two attributes.
        /// </summary>
        [StringLength(80)]
        [DisplayName("生产信息1 ItemInfo1")]
        public string ItemInfo1 { get; set; }

        /// <summary>
        /// OrderId is the one field capped at 30 characters rather than 80, so a 31-character id
        /// that would fit every other property still fails validation here.
        /// </summary>
        [StringLength(30)]
        [DisplayName("订单号 OrderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// DrillDE shares the 80-character cap of the numbered slots. Like every property here, it
        /// is null on a new instance until a caller assigns it.
        /// </summary>
        [StringLength(80)]
        [DisplayName("打孔信息 DrillDE")]
        public string DrillDE { get; set; }
    }
}
