/*
 * Input for creating a mat routing. ABP checks the StringLength caps before the application
 * service runs, so an over-long text field is rejected.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.MatRoutings
{
    public class MatRoutingCreateDto
    {
        [StringLength(250)]
        public string MatName { get; set; }
        /// <summary>
        /// MatType has no attribute, so any int passes, including 0 when it is omitted.
        /// </summary>
        public int MatType { get; set; }
        [StringLength(20)]
        public string CU { get; set; }
        [StringLength(20)]
        public string EB { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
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
