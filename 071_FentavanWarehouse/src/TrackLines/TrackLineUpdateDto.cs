/*
 * Update shape for a track line, with the create limits: TrackCode up to 20 characters, TrackName
 * up to 100, and every field nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.TrackLines
{
    public class TrackLineUpdateDto
    {
        public bool? IsEnable { get; set; }

        public int? ShowIndex { get; set; }

        [StringLength(20)]
        public string TrackCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [StringLength(100)]
        public string TrackName { get; set; }

    }
}
