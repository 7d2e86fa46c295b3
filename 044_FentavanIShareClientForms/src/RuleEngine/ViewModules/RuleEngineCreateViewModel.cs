/*
 * Form model for creating a rule, checked through DataAnnotations: a Required string fails when
 * null or empty, while Expression and IsEnable may stay unset.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class RuleEngineCreateViewModel
    {
        public virtual int RuleModuleId { get; set; }

        [Required]
        public virtual string Key { get; set; }

        [Required]
        public virtual string RuleName { get; set; }

        public virtual Guid? ParentId { get; set; }

        [Required]
        public virtual string ErrorMessage { get; set; }

        /// <summary>
        /// Required is always met for int members, since an int is never null; only the string
        /// members can fail it.
        /// </summary>
        [Required]
        public virtual int ErrorType { get; set; }

        [Required]
        public virtual int RuleExpressionType { get; set; }

        [Required]
        public virtual int TransferType { get; set; }

        public virtual string Expression { get; set; }
        [Required]
        public virtual string SuccessEvent { get; set; }

        public virtual bool  IsEnable { get; set; }
        
    }
}
