/*
 * Validated input for creating a drawing: DRAWINGTYPE and FileExtension must be non-blank and at
 * most 100 characters, while the file token may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings

{
    public class StandardProductProcessDataDrawingCreateDto
    {
        [Required]
        [StringLength(100)]
        public string DRAWINGTYPE { get; set; }

        [StringLength(100)]
        public string DRAWINGFileToken { get; set; }

        [Required]
        [StringLength(100)]
        public string FileExtension { get; set; }

    }
}
