using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.OptimizeParamSettings
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public class OptimizeParamSettingUpdateDto
    {
        /// <summary>
        /// 别名
        /// </summary>
        [Required]	
        [StringLength(30, MinimumLength = 1)]
        public string AnotherName { get; set; }
        
        /// <summary>
        /// 优化参数
        /// </summary>
        [Required]	
        [StringLength(200, MinimumLength = 1)]
        public string OptParameters { get; set; }
        
        /// <summary>
        /// 锯切参数
        /// </summary>
        [Required]	
        [StringLength(200, MinimumLength = 1)]
        public string SawParameters { get; set; }
        
        /// <summary>
        /// 切割规则
        /// </summary>
        [Required]	
        [StringLength(100, MinimumLength = 1)]
        public string CuttingRule { get; set; }
        
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
