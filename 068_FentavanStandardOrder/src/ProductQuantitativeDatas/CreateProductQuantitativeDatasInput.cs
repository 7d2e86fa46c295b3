/*
 * Carries a language code and a list of ProductQuantitativeDataDto items for one create request.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public class CreateProductQuantitativeDatasInput
    {



        public string LanguageCode { get; set; }

        public List<ProductQuantitativeDataDto> ProductQuantitativeDataDtos { get; set; }
    }
}
