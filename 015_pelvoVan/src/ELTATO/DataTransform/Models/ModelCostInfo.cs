/*
 * Groups eight cost-related fields and keeps every one of them as a string, including quantity,
 * price and the coefficient. Any arithmetic on these values first needs parsing, and a field left
 * unset stays null.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class ModelCostInfo
    {
        public string description { get; set; }

        public string additionalFee { get; set; }

        public string quantity { get; set; }

        public string nonStandardCoef { get; set; }

        public string price { get; set; }

        public string quotationUnit { get; set; }

        public string unitCost { get; set; }

        public string unitPrice { get; set; }
    }
}
