/*
 * Creates a track line. TrackCode is capped at 20 characters and TrackName at 100, and every
 * field, including IsEnable and ShowIndex, may be left null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.TrackLines
{
    public class TrackLineCreateDto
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
