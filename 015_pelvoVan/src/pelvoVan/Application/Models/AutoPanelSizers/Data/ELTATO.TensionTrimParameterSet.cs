/*
 * Holds the tension-trim parameters for one named material group, with the material codes it
 * covers and its unit system. Newtonsoft JsonProperty orders set the serialized field sequence,
 * and data-annotation attributes state the validation rules.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using pelvoVan.Application;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using JsonProperty = Newtonsoft.Json.JsonPropertyAttribute;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class TensionTrimParameterSet
    {
        #region Properties

        /// <summary>
        /// Serialized order is MaterialGroupName (1), MaterialCodes (2), IsUnassignedMaterialsGroup
        /// (4), Parameters (11), UnitSystem (30).
        /// </summary>
        [JsonProperty(Order = 4)]
        public bool IsUnassignedMaterialsGroup { get; set; }

        [JsonProperty(Order = 2)]
        [MinLength(1)]
        public string[] MaterialCodes { get; set; }

        /// <summary>
        /// Required rejects the empty string the constructor assigns, so a name of 1 to 50
        /// characters must be set before validation passes.
        /// </summary>
        [JsonProperty(Order = 1)]
        [Required]
        [StringLength(50, MinimumLength = 1)]
        [Key]
        public string MaterialGroupName { get; set; }

        [JsonProperty(Order = 11)]
        public TensionTrimParameters Parameters { get; set; }

        [JsonProperty(Order = 30)]
        public UnitSystem UnitSystem { get; set; }

        #endregion

        #region Constructors

        public TensionTrimParameterSet()
        {
            // This is a ten-element array of null entries; MinLength counts elements, so it meets
            // MinLength(1) before any code is filled in.
            MaterialCodes = new string[10];
            MaterialGroupName = string.Empty;

            Parameters = new TensionTrimParameters();
        }

        #endregion

    }
}
