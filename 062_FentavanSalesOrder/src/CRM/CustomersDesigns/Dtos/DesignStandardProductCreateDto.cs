/*
 * Request that pairs a design, identified by customer Id and design code, with a list of
 * standard-product entries, each giving product, spec, count, price and product details.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class DesignStandardProductCreateDto
    {
        /// <summary>
        /// 客户Id
        /// </summary>
        public Guid CustomerId { get; set; }

        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignCode { get; set; }

        /// <summary>
        /// 标准品信息
        /// </summary>
        public List<CustomersDesignStandardProductDto> StandardProductList { get; set; }
    }
}
