/*
 * Describes one part with its edge codes, label count, finish and raw dimensions, quantities,
 * grain and rotation settings, per-field info values and processing flags. The constructor sets
 * the string fields to empty strings and gives the info-value collection an empty instance.
 * GetInfoFieldValue relies on that collection: it finds a value by field id or creates and stores
 * one. Validity combines the inherited check with the absence of a program-variable error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using AutoMapper;
using pelvoVan.Application;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models;
using Json = Newtonsoft.Json.JsonPropertyAttribute;
using JsonIgnore = Newtonsoft.Json.JsonIgnoreAttribute;
using pelvoVan.Application.Models.AutoPanelSizers.Data;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class Part : InfoFieldObject
    {
        #region Properties

        public string Code { get; set; }

        /// <summary>
        /// The part's tags (the engine job gives it the part's decoding text).
        /// </summary>
        public PartTags Tags { get; set; } = new PartTags();

        /// <summary>
        /// The stack the part is to go to (the engine job's CSV detail).
        /// </summary>
        public string TargetStackNo { get; set; }

        public string LowerEdgeCode { get; set; }

        public string UpperEdgeCode { get; set; }

        public string LeftEdgeCode { get; set; }

        public string RightEdgeCode { get; set; }

        public string PrintNumberOfLabels { get; set; }

        public string FinishLength { get; set; }

        public string FinishWidth { get; set; }

        public GrainType GrainType { get; set; }

        public UnitOfLength? UnitOfLength { get; set; }

        public ICollection<InfoFieldValue> InfoFieldValues { get; set; }

        public double? Length { get; set; }

        public string Order { get; set; }

        public string Quality { get; set; }

        public int? QuantityOver { get; set; }

        public int? QuantityRequired { get; set; }

        public double? Width { get; set; }

        public GrainMatchTemplateValue GrainMatchTemplate { get; set; }

        public string MprxFileName { get; set; }

        public RotationAngle RotationAngle { get; set; }

        public bool IsProgVarsConversionRunning { get; set; }

        public bool IsChanged { get; set; }

        public bool IsDimensionsChanged { get; set; }

        public bool Reprocess { get; set; }

        public override bool IsValid
        {
            // The part is valid only when the inherited check passes and ProgVarsErrorMessage is
            // null or empty, so any non-empty message makes it invalid.
            get { return base.IsValid && string.IsNullOrEmpty(ProgVarsErrorMessage); }
        }

        public string ProgVarsErrorMessage { get; set; }

        public string ExternalId { get; set; }

        /// <summary>
        /// JsonIgnore leaves this image URL, and the thumbnail URL below, out of Newtonsoft
        /// serialization and deserialization.
        /// </summary>
        [JsonIgnore]
        public string OriginalImageUrl { get; set; }

        [JsonIgnore]
        public string ThumbnailImageUrl { get; set; }

        #endregion

        #region Util
        #region Constructors

        public Part()
        {
            // The edge codes, label count and finish dimensions start as empty strings, not null.
            LowerEdgeCode = string.Empty;
            UpperEdgeCode = string.Empty;
            LeftEdgeCode = string.Empty;
            RightEdgeCode = string.Empty;
            PrintNumberOfLabels = string.Empty;
            FinishLength = string.Empty;
            FinishWidth = string.Empty;
            // GetInfoFieldValue searches and adds to this collection directly, so it needs a
            // non-null instance.
            InfoFieldValues = new System.Collections.ObjectModel.Collection<InfoFieldValue>();
        }

        #endregion

        #region Search Methods

        /// <summary>
        /// Get-or-create: the result is never null, and a miss adds a new InfoFieldValue with that
        /// id to InfoFieldValues, so even a read changes the part's collection.
        /// </summary>
        public InfoFieldValue GetInfoFieldValue(string infoFieldId)
        {
            // string.Equals on two strings is ordinal and case-sensitive, so "Color" and "color"
            // are different fields. SingleOrDefault throws InvalidOperationException if two stored
            // values share the id.
            var val = InfoFieldValues.SingleOrDefault(p => string.Equals(p.InfoFieldId, infoFieldId));
            if (val == null)
            {
                val = new InfoFieldValue(infoFieldId);
                InfoFieldValues.Add(val);
            }

            return val;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// Tags of a part, in the order they were added.
    /// </summary>
    public class PartTags
    {
        /// <summary>
        /// The list starts empty rather than null.
        /// </summary>
        public List<string> Tag { get; set; } = new List<string>();
    }
}
