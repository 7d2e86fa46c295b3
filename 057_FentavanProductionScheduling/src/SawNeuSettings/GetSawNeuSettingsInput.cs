/*
 * Paged, sorted filter for saw Neu settings by machine, name, address, user name, password and
 * enabled flag. IsEnable is nullable, so it can be left unset.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SawNeuSettings
{
    public class GetSawNeuSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineId { get; set; }
        public string Name { get; set; }
        public string NeuAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? IsEnable { get; set; }
    }
}
