using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    /// <summary>
    /// Flat quote-result row with fifty numbered quote-info strings, fifty unit prices and ten
    /// extra info strings, so each slot keeps its own column rather than using a list.
    /// </summary>
    public class CustomersDesignQuoteResultUnfoldDto : EntityDto<Guid>
    {
        /// <summary>
        /// CRM订单单号
        /// </summary>
        public string CRMOrderId { get; set; }
        /// <summary>
        /// 订单
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 销售订单Id
        /// </summary>
        public virtual Guid? SalesOrderId { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public virtual string SalesOrderNo { get; set; }

        /// <summary>
        /// 报价单信息1
        /// </summary>
        public string QuoteInfo1 { get; set; }
        /// <summary>
        /// 报价单信息2
        /// </summary>
        public string QuoteInfo2 { get; set; }
        /// <summary>
        /// 报价单信息3
        /// </summary>
        public string QuoteInfo3 { get; set; }
        /// <summary>
        /// 报价单信息4
        /// </summary>
        public string QuoteInfo4 { get; set; }
        /// <summary>
        /// 报价单信息5
        /// </summary>
        public string QuoteInfo5 { get; set; }
        /// <summary>
        /// 报价单信息6
        /// </summary>
        public string QuoteInfo6 { get; set; }
        /// <summary>
        /// 报价单信息7
        /// </summary>
        public string QuoteInfo7 { get; set; }
        /// <summary>
        /// 报价单信息8
        /// </summary>
        public string QuoteInfo8 { get; set; }
        /// <summary>
        /// 报价单信息9
        /// </summary>
        public string QuoteInfo9 { get; set; }
        /// <summary>
        /// 报价单信息10
        /// </summary>
        public string QuoteInfo10 { get; set; }
        /// <summary>
        /// 报价单信息11
        /// </summary>
        public string QuoteInfo11 { get; set; }
        /// <summary>
        /// 报价单信息12
        /// </summary>
        public string QuoteInfo12 { get; set; }
        /// <summary>
        /// 报价单信息13
        /// </summary>
        public string QuoteInfo13 { get; set; }
        /// <summary>
        /// 报价单信息14
        /// </summary>
        public string QuoteInfo14 { get; set; }
        /// <summary>
        /// 报价单信息15
        /// </summary>
        public string QuoteInfo15 { get; set; }
        /// <summary>
        /// 报价单信息16
        /// </summary>
        public string QuoteInfo16 { get; set; }
        /// <summary>
        /// 报价单信息17
        /// </summary>
        public string QuoteInfo17 { get; set; }
        /// <summary>
        /// 报价单信息18
        /// </summary>
        public string QuoteInfo18 { get; set; }
        /// <summary>
        /// 报价单信息19
        /// </summary>
        public string QuoteInfo19 { get; set; }
        /// <summary>
        /// 报价单信息20
        /// </summary>
        public string QuoteInfo20 { get; set; }
        /// <summary>
        /// 报价单信息21
        /// </summary>
        public string QuoteInfo21 { get; set; }
        /// <summary>
        /// 报价单信息22
        /// </summary>
        public string QuoteInfo22 { get; set; }
        /// <summary>
        /// 报价单信息23
        /// </summary>
        public string QuoteInfo23 { get; set; }
        /// <summary>
        /// 报价单信息24
        /// </summary>
        public string QuoteInfo24 { get; set; }
        /// <summary>
        /// 报价单信息25
        /// </summary>
        public string QuoteInfo25 { get; set; }
        /// <summary>
        /// 报价单信息26
        /// </summary>
        public string QuoteInfo26 { get; set; }
        /// <summary>
        /// 报价单信息27
        /// </summary>
        public string QuoteInfo27 { get; set; }
        /// <summary>
        /// 报价单信息28
        /// </summary>
        public string QuoteInfo28 { get; set; }
        /// <summary>
        /// 报价单信息29
        /// </summary>
        public string QuoteInfo29 { get; set; }
        /// <summary>
        /// 报价单信息30
        /// </summary>
        public string QuoteInfo30 { get; set; }
        /// <summary>
        /// 报价单信息31
        /// </summary>
        public string QuoteInfo31 { get; set; }
        /// <summary>
        /// 报价单信息32
        /// </summary>
        public string QuoteInfo32 { get; set; }
        /// <summary>
        /// 报价单信息33
        /// </summary>
        public string QuoteInfo33 { get; set; }
        /// <summary>
        /// 报价单信息34
        /// </summary>
        public string QuoteInfo34 { get; set; }
        /// <summary>
        /// 报价单信息35
        /// </summary>
        public string QuoteInfo35 { get; set; }
        /// <summary>
        /// 报价单信息36
        /// </summary>
        public string QuoteInfo36 { get; set; }
        /// <summary>
        /// 报价单信息37
        /// </summary>
        public string QuoteInfo37 { get; set; }
        /// <summary>
        /// 报价单信息38
        /// </summary>
        public string QuoteInfo38 { get; set; }
        /// <summary>
        /// 报价单信息39
        /// </summary>
        public string QuoteInfo39 { get; set; }
        /// <summary>
        /// 报价单信息40
        /// </summary>
        public string QuoteInfo40 { get; set; }
        /// <summary>
        /// 报价单信息41
        /// </summary>
        public string QuoteInfo41 { get; set; }
        /// <summary>
        /// 报价单信息42
        /// </summary>
        public string QuoteInfo42 { get; set; }
        /// <summary>
        /// 报价单信息43
        /// </summary>
        public string QuoteInfo43 { get; set; }
        /// <summary>
        /// 报价单信息44
        /// </summary>
        public string QuoteInfo44 { get; set; }
        /// <summary>
        /// 报价单信息45
        /// </summary>
        public string QuoteInfo45 { get; set; }
        /// <summary>
        /// 报价单信息46
        /// </summary>
        public string QuoteInfo46 { get; set; }
        /// <summary>
        /// 报价单信息47
        /// </summary>
        public string QuoteInfo47 { get; set; }
        /// <summary>
        /// 报价单信息48
        /// </summary>
        public string QuoteInfo48 { get; set; }
        /// <summary>
        /// 报价单信息49
        /// </summary>
        public string QuoteInfo49 { get; set; }
        /// <summary>
        /// 报价单信息50
        /// </summary>
        public string QuoteInfo50 { get; set; }
        /// <summary>
        /// Each UPrice defaults to 0 when not set, so a zero price cannot be told apart from a
        /// missing one.
        /// </summary>
        public string QuoteTypeCode { get; set; }
        /// <summary>
        /// 单价金额1
        /// </summary>
        public decimal UPrice1 { get; set; }
        /// <summary>
        /// 'UPrice2' 单价金额2
        /// </summary>
        public decimal UPrice2 { get; set; }
        /// <summary>
        /// 'UPrice3' 单价金额3
        /// </summary>
        public decimal UPrice3 { get; set; }
        /// <summary>
        /// 'UPrice4' 单价金额4
        /// </summary>
        public decimal UPrice4 { get; set; }
        /// <summary>
        /// 'UPrice5' 单价金额5
        /// </summary>
        public decimal UPrice5 { get; set; }
        /// <summary>
        /// 'UPrice6' 单价金额6
        /// </summary>
        public decimal UPrice6 { get; set; }
        /// <summary>
        /// 'UPrice7' 单价金额7
        /// </summary>
        public decimal UPrice7 { get; set; }
        /// <summary>
        /// 'UPrice8' 单价金额8
        /// </summary>
        public decimal UPrice8 { get; set; }
        /// <summary>
        /// 'UPrice9' 单价金额9
        /// </summary>
        public decimal UPrice9 { get; set; }
        /// <summary>
        /// 'UPrice10' 单价金额10
        /// </summary>
        public decimal UPrice10 { get; set; }
        /// <summary>
        /// 'UPrice11' 单价金额11
        /// </summary>
        public decimal UPrice11 { get; set; }
        /// <summary>
        /// 'UPrice12' 单价金额12
        /// </summary>
        public decimal UPrice12 { get; set; }
        /// <summary>
        /// 'UPrice13' 单价金额13
        /// </summary>
        public decimal UPrice13 { get; set; }
        /// <summary>
        /// 'UPrice14' 单价金额14
        /// </summary>
        public decimal UPrice14 { get; set; }
        /// <summary>
        /// 'UPrice15' 单价金额15
        /// </summary>
        public decimal UPrice15 { get; set; }
        /// <summary>
        /// 'UPrice16' 单价金额16
        /// </summary>
        public decimal UPrice16 { get; set; }
        /// <summary>
        /// 'UPrice17' 单价金额17
        /// </summary>
        public decimal UPrice17 { get; set; }
        /// <summary>
        /// 'UPrice18' 单价金额18
        /// </summary>
        public decimal UPrice18 { get; set; }
        /// <summary>
        /// 'UPrice19' 单价金额19
        /// </summary>
        public decimal UPrice19 { get; set; }
        /// <summary>
        /// 'UPrice20' 单价金额20
        /// </summary>
        public decimal UPrice20 { get; set; }
        /// <summary>
        /// 'UPrice21' 单价金额21
        /// </summary>
        public decimal UPrice21 { get; set; }
        /// <summary>
        /// 'UPrice22' 单价金额22
        /// </summary>
        public decimal UPrice22 { get; set; }
        /// <summary>
        /// 'UPrice23' 单价金额23
        /// </summary>
        public decimal UPrice23 { get; set; }
        /// <summary>
        /// 'UPrice24' 单价金额24
        /// </summary>
        public decimal UPrice24 { get; set; }
        /// <summary>
        /// 'UPrice25' 单价金额25
        /// </summary>
        public decimal UPrice25 { get; set; }
        /// <summary>
        /// 'UPrice26' 单价金额26
        /// </summary>
        public decimal UPrice26 { get; set; }
        /// <summary>
        /// 'UPrice27' 单价金额27
        /// </summary>
        public decimal UPrice27 { get; set; }
        /// <summary>
        /// 'UPrice28' 单价金额28
        /// </summary>
        public decimal UPrice28 { get; set; }
        /// <summary>
        /// 'UPrice29' 单价金额29
        /// </summary>
        public decimal UPrice29 { get; set; }
        /// <summary>
        /// 'UPrice30' 单价金额30
        /// </summary>
        public decimal UPrice30 { get; set; }
        /// <summary>
        /// 'UPrice31' 单价金额31
        /// </summary>
        public decimal UPrice31 { get; set; }
        /// <summary>
        /// 'UPrice32' 单价金额32
        /// </summary>
        public decimal UPrice32 { get; set; }
        /// <summary>
        /// 'UPrice33' 单价金额33
        /// </summary>
        public decimal UPrice33 { get; set; }
        /// <summary>
        /// 'UPrice34' 单价金额34
        /// </summary>
        public decimal UPrice34 { get; set; }
        /// <summary>
        /// 'UPrice35' 单价金额35
        /// </summary>
        public decimal UPrice35 { get; set; }
        /// <summary>
        /// 'UPrice36' 单价金额36
        /// </summary>
        public decimal UPrice36 { get; set; }
        /// <summary>
        /// 'UPrice37' 单价金额37
        /// </summary>
        public decimal UPrice37 { get; set; }
        /// <summary>
        /// 'UPrice38' 单价金额38
        /// </summary>
        public decimal UPrice38 { get; set; }
        /// <summary>
        /// 'UPrice39' 单价金额39
        /// </summary>
        public decimal UPrice39 { get; set; }
        /// <summary>
        /// 'UPrice40' 单价金额40
        /// </summary>
        public decimal UPrice40 { get; set; }
        /// <summary>
        /// 'UPrice41' 单价金额41
        /// </summary>
        public decimal UPrice41 { get; set; }
        /// <summary>
        /// 'UPrice42' 单价金额42
        /// </summary>
        public decimal UPrice42 { get; set; }
        /// <summary>
        /// 'UPrice43' 单价金额43
        /// </summary>
        public decimal UPrice43 { get; set; }
        /// <summary>
        /// 'UPrice44' 单价金额44
        /// </summary>
        public decimal UPrice44 { get; set; }
        /// <summary>
        /// 'UPrice45' 单价金额45
        /// </summary>
        public decimal UPrice45 { get; set; }
        /// <summary>
        /// 'UPrice46' 单价金额46
        /// </summary>
        public decimal UPrice46 { get; set; }
        /// <summary>
        /// 'UPrice47' 单价金额47
        /// </summary>
        public decimal UPrice47 { get; set; }
        /// <summary>
        /// 'UPrice48' 单价金额48
        /// </summary>
        public decimal UPrice48 { get; set; }
        /// <summary>
        /// 'UPrice49' 单价金额49
        /// </summary>
        public decimal UPrice49 { get; set; }
        /// <summary>
        /// 'UPrice50' 单价金额50
        /// </summary>
        public decimal UPrice50 { get; set; }
        /// <summary>
        /// 'Info1' 其它信息1
        /// </summary>
        public string Info1 { get; set; }
        /// <summary>
        /// 'Info2' 其它信息2
        /// </summary>
        public string Info2 { get; set; }
        /// <summary>
        /// 'Info3' 其它信息3
        /// </summary>
        public string Info3 { get; set; }
        /// <summary>
        /// 'Info4' 其它信息4
        /// </summary>
        public string Info4 { get; set; }
        /// <summary>
        /// 'Info5' 其它信息5
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 'Info6' 其它信息6
        /// </summary>
        public string Info6 { get; set; }
        /// <summary>
        /// 'Info7' 其它信息7
        /// </summary>
        public string Info7 { get; set; }
        /// <summary>
        /// 'Info8' 其它信息8
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        /// 'Info9' 其它信息9
        /// </summary>
        public string Info9 { get; set; }
        /// <summary>
        /// 'Info10' 其它信息10
        /// </summary>
        public string Info10 { get; set; }
        /// <summary>
        /// 'SumPrice3' 报价单总金额（标准品）
        /// </summary>
        public decimal SumPrice3 { get; set; }
    }
}
