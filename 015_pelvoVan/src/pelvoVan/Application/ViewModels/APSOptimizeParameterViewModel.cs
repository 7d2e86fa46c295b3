/*
 * Bundles the saw material configuration, job and job detail used as optimization parameters. The
 * constructor gives each a new instance, so none of the three starts out null.
 */
using ELTATO.DataTransform.Enums;
using pelvoVan.Application.Configurations;
using pelvoVan.Application.Models;
using pelvoVan.Application.Models.AutoPanelSizers;

namespace pelvoVan.Application.ViewModels
{
    public class APSOptimizeParameterViewModel
    {
        public APSOptimizeParameterViewModel()
        {
            SawMaterialConfiguration = new SawMaterialConfiguration();
            JobDetail = new JobDetail();
            Job = new Job();
        }

        public SawMaterialConfiguration SawMaterialConfiguration { get; set; }

        public Job Job { get; set; }

        public JobDetail JobDetail { get; set; }
    }
}
