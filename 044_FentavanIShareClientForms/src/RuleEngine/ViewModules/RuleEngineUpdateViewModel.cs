/*
 * Form model for updating a rule engine: Key and RuleName are required strings, while the nullable
 * Id and Connector may stay unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class RuleEngineUpdateViewModel
    {
        public Guid? Id { get; set; }
        public virtual int RuleModuleId { get; set; }

        [Required]
        public virtual string Key { get; set; }

        [Required]
        public virtual string RuleName { get; set; }
        public virtual string  Connector { get; set; }
    }
}
