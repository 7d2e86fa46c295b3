/*
 * Carries the query for a paged, sorted list of output saw picture records. The base type supplies
 * skip count, page size and sort text, and this class adds a free-text value plus fields for the
 * record's columns. Text columns take a single string. Numeric and date columns take a nullable
 * Min and Max pair, so a bound left null is simply not supplied.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.OutputSawPictures
{
    /// <summary>
    /// Inheriting PagedAndSortedResultRequestDto adds SkipCount, MaxResultCount and Sorting, so
    /// paging and order travel in the same object as the column fields.
    /// </summary>
    public class GetOutputSawPicturesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free text kept apart from the per-column fields below; it stays null when the caller
        /// sends none.
        /// </summary>
        public string FilterText { get; set; }
    
        public string batch_num { get; set; }

        public string batch_num_as { get; set; }

        /// <summary>
        /// Each end of an int? pair is nullable on its own, so a caller may give only cycleMin,
        /// only cycleMax, both or neither.
        /// </summary>
        public int? cycleMin { get; set; }
        public int? cycleMax { get; set; }
    
        public double? cycle_in_minutesMin { get; set; }
        public double? cycle_in_minutesMax { get; set; }
    
        public double? lengthMin { get; set; }
        public double? lengthMax { get; set; }
    
        public double? long_piece_areaMin { get; set; }
        public double? long_piece_areaMax { get; set; }
    
        public string long_piece_codes { get; set; }

        public int? long_piece_qtyMin { get; set; }
        public int? long_piece_qtyMax { get; set; }
    
        public string material_code { get; set; }

        public string material_id { get; set; }

        public string oid { get; set; }

        public string pattern_id { get; set; }
    
        public double? plate_areaMin { get; set; }
        public double? plate_areaMax { get; set; }
    
        public string plate_code { get; set; }

        public string plate_code_counts { get; set; }

        public string plate_codes { get; set; }

        public int? plate_qtyMin { get; set; }
        public int? plate_qtyMax { get; set; }
    
        public string plate_type { get; set; }

        public double? plate_usageMin { get; set; }
        public double? plate_usageMax { get; set; }
    
        /// <summary>
        /// These bounds are double? rather than int?, matching the double? type of rotate_piece_qty
        /// in OutputSawPictureCreateDto.
        /// </summary>
        public double? rotate_piece_qtyMin { get; set; }
        public double? rotate_piece_qtyMax { get; set; }
    
        public string running_id { get; set; }

        public string sawing_pic_name { get; set; }

        public int? special_plate_countMin { get; set; }
        public int? special_plate_countMax { get; set; }
    
        public int? statusMin { get; set; }
        public int? statusMax { get; set; }
    
        public double? surplus_areaMin { get; set; }
        public double? surplus_areaMax { get; set; }
    
        public int? surplus_qtyMin { get; set; }
        public int? surplus_qtyMax { get; set; }
    
        public double? total_hoursMin { get; set; }
        public double? total_hoursMax { get; set; }
    
        /// <summary>
        /// Nullable DateTime bounds for the updated_on column, and either one may be set alone.
        /// </summary>
        public DateTime? updated_onMin { get; set; }
        public DateTime? updated_onMax { get; set; }
    
        public double? wastageMin { get; set; }
        public double? wastageMax { get; set; }
    
        public double? widthMin { get; set; }
        public double? widthMax { get; set; }
    
        public double? work_piece_areaMin { get; set; }
        public double? work_piece_areaMax { get; set; }
    
        public int? work_piece_qtyMin { get; set; }
        public int? work_piece_qtyMax { get; set; }
    }
}
