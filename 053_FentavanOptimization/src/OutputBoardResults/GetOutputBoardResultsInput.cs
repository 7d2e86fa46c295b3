/*
 * Query shape for per-board output statistics. Beyond the inherited paging and sorting, it offers
 * nullable text filters and a Min/Max pair for each numeric or date value. It has no opt_batch_id
 * member.
 */
using Volo.Abp.Application.Dtos;
using System;
 
namespace Fentavan.Optimization.OutputBoardResults
{
    /// <summary>
    /// 基础表板统计
    /// </summary>
    public class GetOutputBoardResultsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

    /// <summary>
    /// Each Min/Max pair is two independent nullable values: either, both or neither may be set,
    /// and nothing here checks that Min is no greater than Max.
    /// </summary>
    public int? batch_opz_seqMin { get; set; }
    public int? batch_opz_seqMax { get; set; }

    public string board_code { get; set; }

    public int? board_seqMin { get; set; }
    public int? board_seqMax { get; set; }

    public string board_type { get; set; }
    
    public DateTime? create_timeMin { get; set; }
    public DateTime? create_timeMax { get; set; }

    public string ishare_supply_plate_log { get; set; }

    /// <summary>
    /// Size and area bounds are double?, so fractional limits such as 1220.5 can be given.
    /// </summary>
    public double? lengthMin { get; set; }
    public double? lengthMax { get; set; }

    public string mtl_code { get; set; }

    public string mtl_name { get; set; }

    public double? new_surplus_areaMin { get; set; }
    public double? new_surplus_areaMax { get; set; }

    public string oid { get; set; }

    public double? panel_areaMin { get; set; }
    public double? panel_areaMax { get; set; }

    /// <summary>
    /// Count bounds such as panel_count, qty and sawing_count are int?, matching the int? counts on
    /// board results.
    /// </summary>
    public int? panel_countMin { get; set; }
    public int? panel_countMax { get; set; }

    public int? plate_c_countMin { get; set; }
    public int? plate_c_countMax { get; set; }

    public int? qtyMin { get; set; }
    public int? qtyMax { get; set; }

    public int? sawing_countMin { get; set; }
    public int? sawing_countMax { get; set; }

    public double? sawing_timeMin { get; set; }
    public double? sawing_timeMax { get; set; }

    public double? std_areaMin { get; set; }
    public double? std_areaMax { get; set; }

    public int? std_qtyMin { get; set; }
    public int? std_qtyMax { get; set; }

    /// <summary>
    /// The percent and rate bounds are plain double? values, and no attribute limits them to any
    /// range.
    /// </summary>
    public double? surplus_percentMin { get; set; }
    public double? surplus_percentMax { get; set; }

    public double? thickMin { get; set; }
    public double? thickMax { get; set; }

    public double? total_use_rateMin { get; set; }
    public double? total_use_rateMax { get; set; }

    public double? use_rateMin { get; set; }
    public double? use_rateMax { get; set; }

    public double? waste_areaMin { get; set; }
    public double? waste_areaMax { get; set; }

    public double? waste_percentMin { get; set; }
    public double? waste_percentMax { get; set; }

    /// <summary>
    /// widthMin and widthMax pair with lengthMin, lengthMax, thickMin and thickMax to bound a
    /// board's dimensions.
    /// </summary>
    public double? widthMin { get; set; }
    public double? widthMax { get; set; }

    public double? work_piece_areaMin { get; set; }
    public double? work_piece_areaMax { get; set; }
    }
}
