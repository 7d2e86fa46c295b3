/*
 * Input for editing a saw parameter record, with the same fields and string limits as the create
 * input.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.ProductionScheduling.PartSawParams
{
    public class PartSawParamUpdateDto
    {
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
