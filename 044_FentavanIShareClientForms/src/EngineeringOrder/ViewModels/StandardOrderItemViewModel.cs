/*
 * A plain data holder with no logic: one Guid key, string columns for names, positions and
 * numbered info fields, three float dimensions and an int count. Nothing here validates or
 * defaults a value, so every string starts as null and every number as zero until set.
 */
using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// A product row of a standard or proofing order, as the engineering-order screens list it (the members both order families share).
    /// </summary>
    public class StandardOrderItemViewModel
    {
        /// <summary>
        /// Not nullable, so a row built without an id carries Guid.Empty rather than null.
        /// </summary>
        public Guid Id { get; set; }
        public string Artcalc1 { get; set; }
        public string Artcalc2 { get; set; }
        public string Artcalc3 { get; set; }
        public string ArtDescript1 { get; set; }
        public string ArticlInfo1 { get; set; }
        public string ArticlInfo10 { get; set; }
        public string ArticlInfo2 { get; set; }
        public string ArticlInfo3 { get; set; }
        public string ArticlInfo4 { get; set; }
        public string ArticlInfo5 { get; set; }
        public string ArticlInfo6 { get; set; }
        public string ArticlInfo7 { get; set; }
        public string ArticlInfo8 { get; set; }
        public string ArticlInfo9 { get; set; }
        public string Groupname { get; set; }
        public string OrderName { get; set; }
        public string Posstr { get; set; }
        public string ProductChecksum { get; set; }
        public string ProductInfo1 { get; set; }
        public string ProductInfo10 { get; set; }
        public string ProductInfo11 { get; set; }
        public string ProductInfo12 { get; set; }
        public string ProductInfo13 { get; set; }
        public string ProductInfo14 { get; set; }
        public string ProductInfo15 { get; set; }
        public string ProductInfo2 { get; set; }
        public string ProductInfo3 { get; set; }
        public string ProductInfo4 { get; set; }
        public string ProductInfo5 { get; set; }
        public string ProductInfo6 { get; set; }
        public string ProductInfo7 { get; set; }
        public string ProductInfo8 { get; set; }
        public string ProductInfo9 { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Held as a string and kept apart from the Guid Id above.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// The three dimensions are float, so an unset size reads as 0, not as missing.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        /// <summary>
        /// Defaults to 0 when not set; nothing here stops it from going negative.
        /// </summary>
        public int Number { get; set; }
    }
}
