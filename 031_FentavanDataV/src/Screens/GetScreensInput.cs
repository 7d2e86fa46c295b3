/*
 * Paged and sorted screen query with a free-text filter, text filters on name, config, thumbnail
 * and alias, and an optional project Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.Screens
{
    public class GetScreensInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
        public string Config { get; set; }
        public string Thumbnail { get; set; }
        public string Alias { get; set; }
        public Guid? ProjectId { get; set; }
    }
}
