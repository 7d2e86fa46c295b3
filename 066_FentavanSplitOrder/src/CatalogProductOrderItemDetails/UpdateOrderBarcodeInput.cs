/*
 * Carries an OrderId and a list of Id and Barcode pairs. No attributes check either, and the list
 * starts null.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetails
{
	public class UpdateOrderBarcodeInput
	{
		public string OrderId { get; set; }

		public List<UpdateBarcode> UpdateBarcodes { get; set; }
	}

	public class UpdateBarcode
	{
		public Guid Id { get; set; }

		public string? Barcode { get; set; }
	}
}
