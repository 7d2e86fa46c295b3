/*
 * Input for creating a program configuration detail. No field is required, and only
 * ProgramDescription has a length limit (150), so ProgramContent can be any length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public class DatabaseProgramConfigurationDetailCreateDto
    {
        public string ProgramContent { get; set; }

        public Guid? DatabaseProgramConfigurationId { get; set; }

        public Guid? DatabaseFileId { get; set; }

        [StringLength(150)]
        public string ProgramDescription { get; set; }
    }
}
