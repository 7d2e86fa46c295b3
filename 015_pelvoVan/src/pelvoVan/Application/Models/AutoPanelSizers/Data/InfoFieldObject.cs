using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using pelvoVan.Application.Extensions;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public abstract class InfoFieldObject
    {
        public string Id { get; set; }

        /// <summary>
        /// Contains the material id.
        /// </summary>
        public string MaterialId { get; set; }

        [JsonIgnore]
        public Dictionary<string, ValidationError> ValidationErrors { get; } = new Dictionary<string, ValidationError>();

        [JsonIgnore]
        public virtual bool IsValid => ValidationErrors.All(v => v.Value?.ErrorType != ErrorType.Error);

        /// <summary>
        /// Tests if <see cref="MaterialId"/> is set and if the material can be found in the job detail.
        /// Returns the code of that material, or <see cref="MaterialId"/> otherwise.
        /// </summary>
        /// <param name="jobDetail">The job detail.</param>
        public string GetMaterialByCode(JobDetail jobDetail)
        {
            return jobDetail.Materials.SingleOrDefault(m => MaterialId != null && m.Id.Equals(MaterialId, StringComparison.OrdinalIgnoreCase))?.Code ?? MaterialId;
        }

        /// <summary>
        /// Tries to find a material in the groups by the <paramref name="materialCode"/> and
        /// sets the <see cref="MaterialId" /> property.
        /// </summary>
        /// <param name="jobDetail">The job detail.</param>
        /// <param name="materialCode">The material code.</param>
        /// <param name="unitSystem">The unit system of <see cref="InfoFieldObject"/>.</param>
        public bool SetMaterialByCode(JobDetail jobDetail, string materialCode, UnitSystem unitSystem)
        {
            MaterialId = jobDetail.GetMaterial(materialCode, true)?.Id;
            return true;
        }

        /// <summary>
        /// Id with commas turned into dots by ReplaceCommaWithDot; null or empty Id is returned as
        /// is.
        /// </summary>
        public string SanitizedId
        {
            get
            {
                if (!string.IsNullOrEmpty(Id))
                {
                    return Id.ReplaceCommaWithDot();
                }

                return Id;
            }
        }

        /// <summary>
        /// Each new object gets a fresh GUID so ids never collide before one is assigned.
        /// </summary>
        protected InfoFieldObject()
        {
            Id = Guid.NewGuid().ToString();
        }
    }
}
