/*
 * Holds one machine parameter as a string for a material.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class MaterialDependingMachineParameterItem
    {
        public string MachineParameter { get; set; }
    }
}
