/*
 * Query input for listing batch stacking records. It adds filters to the paging and sorting
 * inherited from PagedAndSortedResultRequestDto, which are a skip count, a maximum result count
 * and a sorting string. The filters mirror the fields of ProductionBatchStackingDto. Text fields
 * appear once as a single string. Numeric and date fields appear as nullable Min and Max pairs, so
 * either end of a range can be left out. PictureNum, SendTime, ProcessingType, IsEngineerOrder and
 * PlanNew from the stacking DTOs have no filter here.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchStackings
{
    public class GetProductionBatchStackingsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value, held apart from the per-field filters that follow.
        /// </summary>
        public string FilterText { get; set; }

        public string Stapelld { get; set; }

        public int? lageMin { get; set; }
        public int? lageMax { get; set; }
        public string Identoummer { get; set; }

        /// <summary>
        /// Float bounds, matching the float Laenge, Breite and Dicke values; a float keeps about
        /// seven significant digits, so a bound such as 12345678.9 is stored as 12345679.
        /// </summary>
        public float? LaengeMin { get; set; }
        public float? LaengeMax { get; set; }

        public float? BreiteMin { get; set; }
        public float? BreiteMax { get; set; }

        public float? DickeMin { get; set; }
        public float? DickeMax { get; set; }

        public int? MaserungMin { get; set; }
        public int? MaserungMax { get; set; }
        public string Material { get; set; }

        public string Dekor { get; set; }

        public string Lauf { get; set; }

        public string Plan { get; set; }

        public string Auftragsnr { get; set; }

        /// <summary>
        /// Each date bound is nullable, so a request can carry just one end, for example only
        /// AnlieferdatumMin.
        /// </summary>
        public DateTime? AnlieferdatumMin { get; set; }
        public DateTime? AnlieferdatumMax { get; set; }

        public DateTime? EinlagerdatumMin { get; set; }
        public DateTime? EinlagerdatumMax { get; set; }

        public string Lieferant { get; set; }

        public string Bestellpos { get; set; }

        public string Bestellor { get; set; }

        public int? PlatznummerMin { get; set; }
        public int? PlatznummerMax { get; set; }

        public string PlatzInfo { get; set; }

        public int? TypMin { get; set; }
        public int? TypMax { get; set; }

        /// <summary>
        /// Typ, Status and the other int ranges are plain integers rather than enum types, so any
        /// integer bound is accepted.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        public DateTime? UpdatedatumMin { get; set; }
        public DateTime? UpdatedatumMax { get; set; }

        public int? AnzahlProPaketMin { get; set; }
        public int? AnzahlProPaketMax { get; set; }

        public int? ErrorCodeMin { get; set; }
        public int? ErrorCodeMax { get; set; }

        public string ErrorText { get; set; }

        public int? LagenGewichtMin { get; set; }
        public int? LagenGewichtMax { get; set; }

        public int? ManPlatzNrMin { get; set; }
        public int? ManPlatzNrMax { get; set; }

        public int? EtilnfoMin { get; set; }
        public int? EtilnfoMax { get; set; }

        public string VorauslagerJobId { get; set; }

        public int? BearbeitungsEunktionMin { get; set; }
        public int? BearbeitungsEunktionMax { get; set; }

        public int? BearbeitungsMaschineMin { get; set; }
        public int? BearbeitungsMaschineMax { get; set; }

        public int? EtikettCmdMin { get; set; }
        public int? EtikettCmdMax { get; set; }

        public int? EtikettZyklusMin { get; set; }
        public int? EtikettZyklusMax { get; set; }

        public string Etikettld { get; set; }

        public int? EtikettLagelmPlanMin { get; set; }
        public int? EtikettLagelmPlanMax { get; set; }

        public int? EtiketOrientierungMin { get; set; }
        public int? EtiketOrientierungMax { get; set; }

        public int? EtiketPaketFertigMin { get; set; }
        public int? EtiketPaketFertigMax { get; set; }

        public int? EtikettSourceLocationMin { get; set; }
        public int? EtikettSourceLocationMax { get; set; }

        public int? EtikettPaketGedrehtMin { get; set; }
        public int? EtikettPaketGedrehtMax { get; set; }

        /// <summary>
        /// PlanNo and Wono are single strings here; in the create and update DTOs they are the only
        /// required fields, capped at 100 and 30 characters.
        /// </summary>
        public string PlanNo { get; set; }

        public string Wono { get; set; }

    }
}
