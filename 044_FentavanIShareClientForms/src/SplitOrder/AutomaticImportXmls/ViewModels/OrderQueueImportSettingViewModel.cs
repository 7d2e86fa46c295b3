/*
 * Carries one import setting edited through a form: a required folder path of up to 255
 * characters, an optional database name of up to 50, a priority, a tool type and a rule
 * expression.
 */
using Fentavan.SplitOrder.OrderQueueImportSettings;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls.ViewModels
{
    public class OrderQueueImportSettingViewModel
    {
        public OrderQueueImportSettingViewModel()
        {
           
            // New settings start enabled.
            IsEnable = true;
        }

        /// <summary>
        /// Hidden from generated form fields but still carried by the model.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

         
        [Required]
        [StringLength(255)]
        public string ImportFileDir { get; set; }

        [StringLength(50)]
        public string DatabaseName { get; set; }

        [Required]
        public int Priority { get; set; }

        public ToolType ToolType { get; set; }

        public bool IsEnable { get; set; }

        public string RuleExpression { get; set; }
    }
}
