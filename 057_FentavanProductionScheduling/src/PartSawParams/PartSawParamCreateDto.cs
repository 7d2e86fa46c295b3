/*
 * Input for creating a saw parameter record, with its strings limited by validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.ProductionScheduling.PartSawParams
{
    public class PartSawParamCreateDto
    {
		/// <summary>
		/// Required rejects a null or empty code, and a code over 30 characters fails too.
		/// </summary>
		[Required]
		[StringLength(30)]
		public string PartSawParamCode { get; set; }

		[StringLength(150)]
		public string PartSawParamName { get; set; }

        public bool IsDefault { get; set; }


        public bool IsOffcutForbidden { get; set; }

		public virtual bool IsDefaultOptimize { get; set; }
    }
}
