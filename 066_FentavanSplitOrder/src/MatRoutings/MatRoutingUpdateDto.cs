/*
 * Input for changing a mat routing; it has no Id property of its own. Its length caps match
 * MatRoutingCreateDto field for field, so any value accepted on create is also accepted here.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MatRoutings
{
    public class MatRoutingUpdateDto
    {
        [StringLength(250)]
        public string MatName { get; set; }

        public int MatType { get; set; }

        [StringLength(20)]
        public string CU { get; set; }

        [StringLength(20)]
        public string EB { get; set; }

        [StringLength(40)]
        public string SolutionConfigCode { get; set; }

        /// <summary>
        /// StringLength lets null through, so any Info field can be left unset; only a non-null
        /// string longer than 50 characters fails.
        /// </summary>
        [StringLength(50)]
        public string Info1 { get; set; }

        [StringLength(50)]
        public string Info2 { get; set; }

        [StringLength(50)]
        public string Info3 { get; set; }

        [StringLength(50)]
        public string Info4 { get; set; }

        [StringLength(50)]
        public string Info5 { get; set; }
    }
}
