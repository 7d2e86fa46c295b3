/*
 * Describes a file by name, type and token.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class FileDto
    {
        [Required]
        public string FileName { get; set; }

        public string FileType { get; set; }
        [Required]
        public string FileToken { get; set; }

        public bool IsGenerateFile { get; set; }

        /// <summary>
        /// The parameterless constructor leaves FileToken null and IsGenerateFile false.
        /// </summary>
        public FileDto()
        {
        }

        public FileDto(string fileName, string fileType)
        {
            FileName = fileName;
            FileType = fileType;
            // Format "N" gives 32 hex digits with no hyphens, so each new FileDto gets a fresh
            // token.
            FileToken = Guid.NewGuid().ToString("N");
            IsGenerateFile=true;
        }
    }
}
