/*
 * Input for changing a screen, with the same limits as creation: a required name up to 64
 * characters and a thumbnail up to 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.Screens
{
    public class ScreenUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        public string Config { get; set; }
        [StringLength(256)]
        public string Thumbnail { get; set; }
        public string Alias { get; set; }
        public Guid? ProjectId { get; set; }
    }
}
