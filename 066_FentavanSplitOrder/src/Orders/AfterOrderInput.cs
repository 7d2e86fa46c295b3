/*
 * Input for an after-sales order request. It is paged and sorted through ABP, names the source
 * order by Guid Id and sales order number, and carries two lists. ReturnOrders pairs an order id
 * with a new order id. ReturnOrderBarcodes carries one row of part data per barcode. Neither list
 * is initialised here, so either stays null when a request omits it.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    public class AfterOrderInput: PagedAndSortedResultRequestDto
    {
        public Guid Id { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// Both lists use string order ids, while Id above is a Guid, so matching one to the other
        /// needs a string comparison or a parse.
        /// </summary>
        public List<ReturnOrder> ReturnOrders { get; set; }
        public List<ReturnOrderBarcode> ReturnOrderBarcodes { get; set; }
    }
    public class ReturnOrder
    {
        public string OrderId { get; set; }
        public string NewOrderId { get; set; }
        /// <summary>
        /// Nullable, so a row can leave this Guid unset instead of sending Guid.Empty.
        /// </summary>
        public Guid? SId { get; set; }
    }
    public class ReturnOrderBarcode
    {
        public string OrderId { get; set; }
        public string Barcode { get; set; }

        public Guid Id { get; set; }

        public string ArticleID { get; set; }

        /// <summary>
        /// The nullable float sizes can be absent, which is distinct from 0. Cnt and the PrfThk
        /// values below are not nullable, so an omitted value reads as 0.
        /// </summary>
        public float? Cleng { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public float Cnt { get; set; }

        public string Cpid { get; set; }

        public float? Cthk { get; set; }

        public float? Cwidth { get; set; }

        public string DetailName { get; set; }

        public int DetailType { get; set; }

        public string Discriminator { get; set; }

        public float? Fleng { get; set; }

        public float? Fthk { get; set; }

        public float? Fwidth { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }




        public string Routing { get; set; }

        public int? SysType { get; set; }

        public string Unit { get; set; }

        public string PRFID1 { get; set; }

        public string PRFID2 { get; set; }

        public string PRFID3 { get; set; }

        public string PRFID4 { get; set; }

        public string Remark { get; set; }

        public string ProductName { get; set; }

        /// <summary>
        /// Price and AdditionalPrice use decimal, unlike the float sizes, so money amounts keep
        /// exact base-10 digits.
        /// </summary>
        public decimal Price { get; set; }

        public decimal AdditionalPrice { get; set; }

        public string ResponsibleDepart { get; set; }

        public string ResponsiblePeople { get; set; }


        public Guid? ItemDetailId { get; set; }


        public float PrfThk1 { get; set; }

        public float PrfThk2 { get; set; }

        public float PrfThk3 { get; set; }

        public float PrfThk4 { get; set; }

        public string RendErpMat { get; set; }
    }



}
