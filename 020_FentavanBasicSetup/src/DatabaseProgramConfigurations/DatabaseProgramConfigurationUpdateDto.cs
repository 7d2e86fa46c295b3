/*
 * Input for updating a database program configuration, with the same fields and length limits as
 * the create input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public class DatabaseProgramConfigurationUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ProgramName { get; set; }

        [StringLength(150)]
        public string ProgramDescription { get; set; }

        /// <summary>
        /// With no initializer here, an omitted ProgramType binds to the enum's zero value.
        /// [Required] does not catch that, because a non-nullable enum is never null.
        /// </summary>
        [Required]
        public ProgramType ProgramType { get; set; }

        public string ProgramContent { get; set; }

        public bool IsEnable { get; set; }

        [StringLength(150)]
        public string MoudleName { get; set; }

        [StringLength(150)]
        public string MenuName { get; set; }

        [StringLength(150)]
        public string ButtonName { get; set; }
    }
}
