/*
 * Validated input for editing a drawing, with the same rules as the create DTO: type and extension
 * are required and capped at 100, and the token is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings

{
    public class StandardProductProcessDataDrawingUpdateDto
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
