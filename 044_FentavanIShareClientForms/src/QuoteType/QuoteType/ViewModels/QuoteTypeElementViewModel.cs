/*
 * Holds one priced element of a quote type as plain settable properties: an id, a sequence number,
 * thirty decimal prices, three text info fields, a header extra fields string and an optional
 * quote type id.
 */
using System;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    /// <summary>
    /// An element (priced item) of a quote type, as the server's quote type element.
    /// </summary>
    public class QuoteTypeElementViewModel
    {
        /// <summary>
        /// Guid.Empty until assigned; nothing here generates an id.
        /// </summary>
        public Guid Id { get; set; }
        public int SequenceNo { get; set; }
        /// <summary>
        /// Price1 to Price30 are non-nullable decimals, so any price left unset reads as 0 rather
        /// than as missing.
        /// </summary>
        public decimal Price1 { get; set; }
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal Price5 { get; set; }
        public decimal Price6 { get; set; }
        public decimal Price7 { get; set; }
        public decimal Price8 { get; set; }
        public decimal Price9 { get; set; }
        public decimal Price10 { get; set; }
        public decimal Price11 { get; set; }
        public decimal Price12 { get; set; }
        public decimal Price13 { get; set; }
        public decimal Price14 { get; set; }
        public decimal Price15 { get; set; }
        public decimal Price16 { get; set; }
        public decimal Price17 { get; set; }
        public decimal Price18 { get; set; }
        public decimal Price19 { get; set; }
        public decimal Price20 { get; set; }
        public decimal Price21 { get; set; }
        public decimal Price22 { get; set; }
        public decimal Price23 { get; set; }
        public decimal Price24 { get; set; }
        public decimal Price25 { get; set; }
        public decimal Price26 { get; set; }
        public decimal Price27 { get; set; }
        public decimal Price28 { get; set; }
        public decimal Price29 { get; set; }
        public decimal Price30 { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        /// <summary>
        /// Kept as a raw string; nothing in this class parses or checks it.
        /// </summary>
        public string HeaderExtraFields { get; set; }
        /// <summary>
        /// Nullable, so an element can carry no quote type id at all.
        /// </summary>
        public Guid? QuoteTypeId { get; set; }
    }
}
