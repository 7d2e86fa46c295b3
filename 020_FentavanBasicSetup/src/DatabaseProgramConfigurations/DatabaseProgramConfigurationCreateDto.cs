/*
 * Input for creating a database program configuration. Only ProgramName (up to 50 characters) and
 * ProgramType are required, and ProgramContent has no length limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public class DatabaseProgramConfigurationCreateDto
    {
        [Required]
        [StringLength(50)]
        public string ProgramName { get; set; }

        [StringLength(150)]
        public string ProgramDescription { get; set; }

        /// <summary>
        /// Defaults to the lowest-valued ProgramType member, so an omitted value is still a defined
        /// member. First throws if ProgramType has no members.
        /// </summary>
        [Required]
        public ProgramType ProgramType { get; set; } = Enum.GetValues(typeof(ProgramType)).Cast<ProgramType>().First();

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
