using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;


namespace Fentavan.SalesOrder.SalesOrderDetaillExtendLogs
{
    public class SalesOrderDetaillExtendLogUpdateDto   
    {

        /// <summary>
        /// 下拉类型1
        /// </summary>
        [StringLength(60)]
        public string DropDown1 { get; set; }
        /// <summary>
        /// 下拉类型2
        /// </summary>
        [StringLength(60)]
        public string DropDown2 { get; set; }
        /// <summary>
        /// 下拉类型3
        /// </summary>
        [StringLength(60)]
        public string DropDown3 { get; set; }
        /// <summary>
        /// 下拉类型4
        /// </summary>
        [StringLength(60)]
        public string DropDown4 { get; set; }
        /// <summary>
        /// 下拉类型5
        /// </summary>
        [StringLength(60)]
        public string DropDown5 { get; set; }
        /// <summary>
        /// 下拉类型6
        /// </summary>
        [StringLength(60)]
        public string DropDown6 { get; set; }
        /// <summary>
        /// 下拉类型7
        /// </summary>
        [StringLength(60)]
        public string DropDown7 { get; set; }
        /// <summary>
        /// 下拉类型8
        /// </summary>
        [StringLength(60)]
        public string DropDown8 { get; set; }
        /// <summary>
        /// 下拉类型9
        /// </summary>
        [StringLength(60)]
        public string DropDown9 { get; set; }
        /// <summary>
        /// 下拉类型10
        /// </summary>
        [StringLength(60)]
        public string DropDown10 { get; set; }
        /// <summary>
        /// 下拉类型11
        /// </summary>
        [StringLength(60)]
        public string DropDown11 { get; set; }
        /// <summary>
        /// 下拉类型12
        /// </summary>
        [StringLength(60)]
        public string DropDown12 { get; set; }
        /// <summary>
        /// 下拉类型13
        /// </summary>
        [StringLength(60)]
        public string DropDown13 { get; set; }
        /// <summary>
        /// 下拉类型14
        /// </summary>
        [StringLength(60)]
        public string DropDown14 { get; set; }
        /// <summary>
        /// 下拉类型15
        /// </summary>
        [StringLength(60)]
        public string DropDown15 { get; set; }
        /// <summary>
        /// 下拉类型16
        /// </summary>
        [StringLength(60)]
        public string DropDown16 { get; set; }
        /// <summary>
        /// 下拉类型17
        /// </summary>
        [StringLength(60)]
        public string DropDown17 { get; set; }
        /// <summary>
        /// 下拉类型18
        /// </summary>
        [StringLength(60)]
        public string DropDown18 { get; set; }
        /// <summary>
        /// 下拉类型19
        /// </summary>
        [StringLength(60)]
        public string DropDown19 { get; set; }
        /// <summary>
        /// 下拉类型20
        /// </summary>
        [StringLength(60)]
        public string DropDown20 { get; set; }
        /// <summary>
        /// 下拉类型21
        /// </summary>
        [StringLength(60)]
        public string DropDown21 { get; set; }
        /// <summary>
        /// 下拉类型22
        /// </summary>
        [StringLength(60)]
        public string DropDown22 { get; set; }
        /// <summary>
        /// 下拉类型23
        /// </summary>
        [StringLength(60)]
        public string DropDown23 { get; set; }
        /// <summary>
        /// 下拉类型24
        /// </summary>
        [StringLength(60)]
        public string DropDown24 { get; set; }
        /// <summary>
        /// 下拉类型25
        /// </summary>
        [StringLength(60)]
        public string DropDown25 { get; set; }
        /// <summary>
        /// 时间类型1
        /// </summary>
        public DateTime DateTime1 { get; set; }
        /// <summary>
        /// 时间类型2
        /// </summary>
        public DateTime DateTime2 { get; set; }
        /// <summary>
        /// 时间类型3
        /// </summary>
        public DateTime DateTime3 { get; set; }
        /// <summary>
        /// 时间类型4
        /// </summary>
        public DateTime DateTime4 { get; set; }
        /// <summary>
        /// 时间类型5
        /// </summary>
        public DateTime DateTime5 { get; set; }
        /// <summary>
        /// 时间类型6
        /// </summary>
        public DateTime DateTime6 { get; set; }
        /// <summary>
        /// 时间类型7
        /// </summary>
        public DateTime DateTime7 { get; set; }
        /// <summary>
        /// 时间类型8
        /// </summary>
        public DateTime DateTime8 { get; set; }
        /// <summary>
        /// 时间类型9
        /// </summary>
        public DateTime DateTime9 { get; set; }
        /// <summary>
        /// 时间类型10
        /// </summary>
        public DateTime DateTime10 { get; set; }
        /// <summary>
        /// 数字类型1
        /// </summary>
        public decimal Number1 { get; set; }
        /// <summary>
        /// 数字类型2
        /// </summary>
        public decimal Number2 { get; set; }
        /// <summary>
        /// 数字类型3
        /// </summary>
        public decimal Number3 { get; set; }
        /// <summary>
        /// 数字类型4
        /// </summary>
        public decimal Number4 { get; set; }
        /// <summary>
        /// 数字类型5
        /// </summary>
        public decimal Number5 { get; set; }
        /// <summary>
        /// 数字类型6
        /// </summary>
        public decimal Number6 { get; set; }
        /// <summary>
        /// 数字类型7
        /// </summary>
        public decimal Number7 { get; set; }
        /// <summary>
        /// 数字类型8
        /// </summary>
        public decimal Number8 { get; set; }
        /// <summary>
        /// 数字类型9
        /// </summary>
        public decimal Number9 { get; set; }
        /// <summary>
        /// 数字类型10
        /// </summary>
        public decimal Number10 { get; set; }
        /// <summary>
        /// 数字类型11
        /// </summary>
        public decimal Number11 { get; set; }
        /// <summary>
        /// 数字类型12
        /// </summary>
        public decimal Number12 { get; set; }
        /// <summary>
        /// 数字类型13
        /// </summary>
        public decimal Number13 { get; set; }
        /// <summary>
        /// 数字类型14
        /// </summary>
        public decimal Number14 { get; set; }
        /// <summary>
        /// 数字类型15
        /// </summary>
        public decimal Number15 { get; set; }
        /// <summary>
        /// 数字类型16
        /// </summary>
        public decimal Number16 { get; set; }
        /// <summary>
        /// 数字类型17
        /// </summary>
        public decimal Number17 { get; set; }
        /// <summary>
        /// 数字类型18
        /// </summary>
        public decimal Number18 { get; set; }
        /// <summary>
        /// 数字类型19
        /// </summary>
        public decimal Number19 { get; set; }
        /// <summary>
        /// 数字类型20
        /// </summary>
        public decimal Number20 { get; set; }
        /// <summary>
        /// 大文本类型1
        /// </summary>
        public string TextMax1 { get; set; }
        /// <summary>
        /// 大文本2
        /// </summary>
        public string TextMax2 { get; set; }
        /// <summary>
        /// 大文本3
        /// </summary>
        public string TextMax3 { get; set; }
        /// <summary>
        /// 大文本4
        /// </summary>
        public string TextMax4 { get; set; }
        /// <summary>
        /// 大文本5
        /// </summary>
        public string TextMax5 { get; set; }
        /// <summary>
        /// 文本类型1
        /// </summary>
        [StringLength(60)]
        public string Text1 { get; set; }
        /// <summary>
        /// 文本类型2
        /// </summary>
        [StringLength(60)]
        public string Text2 { get; set; }
        /// <summary>
        /// 文本类型3
        /// </summary>
        [StringLength(60)]
        public string Text3 { get; set; }
        /// <summary>
        /// 文本类型4
        /// </summary>
        [StringLength(60)]
        public string Text4 { get; set; }
        /// <summary>
        /// 文本类型5
        /// </summary>
        [StringLength(60)]
        public string Text5 { get; set; }
        /// <summary>
        /// 文本类型6
        /// </summary>
        [StringLength(60)]
        public string Text6 { get; set; }
        /// <summary>
        /// 文本类型7
        /// </summary>
        [StringLength(60)]
        public string Text7 { get; set; }
        /// <summary>
        /// 文本类型8
        /// </summary>
        [StringLength(60)]
        public string Text8 { get; set; }
        /// <summary>
        /// 文本类型9
        /// </summary>
        [StringLength(60)]
        public string Text9 { get; set; }
        /// <summary>
        /// 文本类型10
        /// </summary>
        [StringLength(60)]
        public string Text10 { get; set; }
        /// <summary>
        /// 文本类型11
        /// </summary>
        [StringLength(60)]
        public string Text11 { get; set; }
        /// <summary>
        /// 文本类型12
        /// </summary>
        [StringLength(60)]
        public string Text12 { get; set; }
        /// <summary>
        /// 文本类型13
        /// </summary>
        [StringLength(60)]
        public string Text13 { get; set; }
        /// <summary>
        /// 文本类型14
        /// </summary>
        [StringLength(60)]
        public string Text14 { get; set; }
        /// <summary>
        /// 文本类型15
        /// </summary>
        [StringLength(60)]
        public string Text15 { get; set; }
        /// <summary>
        /// 布尔类型1
        /// </summary>
        public bool BooleanType1 { get; set; }
        /// <summary>
        /// 布尔类型2
        /// </summary>
        public bool BooleanType2 { get; set; }
        /// <summary>
        /// 布尔类型3
        /// </summary>
        public bool BooleanType3 { get; set; }
        /// <summary>
        /// 布尔类型4
        /// </summary>
        public bool BooleanType4 { get; set; }
        /// <summary>
        /// 布尔类型5
        /// </summary>
        public bool BooleanType5 { get; set; }
        /// <summary>
        /// 链接类型1
        /// </summary>
        [StringLength(256)]
        public string Link1 { get; set; }
        /// <summary>
        /// 链接类型2
        /// </summary>
        [StringLength(256)]
        public string Link2 { get; set; }
        /// <summary>
        /// 链接类型3
        /// </summary>
        [StringLength(256)]
        public string Link3 { get; set; }
        /// <summary>
        /// 链接类型4
        /// </summary>
        [StringLength(256)]
        public string Link4 { get; set; }
        /// <summary>
        /// 链接类型5
        /// </summary>
        [StringLength(256)]
        public string Link5 { get; set; }
        /// <summary>
        /// 对应的销售单编号
        /// </summary>
        [Required]
        public Guid SalesOrderId { get; set; }
        /// <summary>
        /// 销售单No
        /// </summary>
        [StringLength(256)]
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 图片类型1
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo1 { get; set; }
        /// <summary>
        /// 图片类型2
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo2 { get; set; }
        /// <summary>
        /// 图片类型3
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo3 { get; set; }
        /// <summary>
        /// 图片类型4
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo4 { get; set; }
        /// <summary>
        /// 图片类型5
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo5 { get; set; }
        /// <summary>
        /// 图片类型6
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo6 { get; set; }
        /// <summary>
        /// 图片类型7
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo7 { get; set; }
        /// <summary>
        /// 图片类型8
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo8 { get; set; }
        /// <summary>
        /// 图片类型9
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo9 { get; set; }
        /// <summary>
        /// 图片类型10
        /// </summary>
        [StringLength(4000)]
        public string UploadInfo10 { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        [StringLength(256)]
        public string TrackUserName { get; set; }
        /// <summary>
        /// TrackDate
        /// </summary>
        public DateTime TrackDate { get; set; }
    }
}
