/*
 * Holds two boolean switches and a list of operator names for machine sign-in handling.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.Machines
{
    public class SignPeoplesDto
    {
        public bool IsAPPPopUpPromptCurrentPerson { get; set; }
        public bool IsMandatoryCheckOut { get; set; }
        public List<string> operatePeoples { get; set; }
    }
}
