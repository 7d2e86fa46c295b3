/*
 * Row model for a rule engine; Required on RuleModuleId always passes because an int is never
 * null, so only Key is checked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.RuleEngine.ViewModules
{
    public class RuleEngineViewModel
    {
        public virtual Guid Id { get; set; }

        [Required]
        public virtual int RuleModuleId { get; set; }

        [Required]
        public virtual string Key { get; set; }
        public virtual string Name { get; set; }
        public virtual string Connector { get; set; }
    }
}
