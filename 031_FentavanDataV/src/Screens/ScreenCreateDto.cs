/*
 * Input for a new screen: a required name up to 64 characters, a thumbnail up to 256 characters,
 * and config, alias and an optional project Id with no limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.Screens
{
    public class ScreenCreateDto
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
