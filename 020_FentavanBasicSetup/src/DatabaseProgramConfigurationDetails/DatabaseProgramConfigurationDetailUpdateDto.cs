/*
 * Input for updating a program configuration detail. It has the same fields and the same single
 * length limit as the create input, and either Guid link may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public class DatabaseProgramConfigurationDetailUpdateDto
    {
        public string ProgramContent { get; set; }

        public Guid? DatabaseProgramConfigurationId { get; set; }

        public Guid? DatabaseFileId { get; set; }

        [StringLength(150)]
        public string ProgramDescription { get; set; }
    }
}
