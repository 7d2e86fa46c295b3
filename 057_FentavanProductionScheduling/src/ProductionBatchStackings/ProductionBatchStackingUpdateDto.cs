/*
 * Input shape for updating one stacking record; it contains no Id property. Its properties and
 * annotations match the create DTO one for one, so a limit changed in one must also be changed in
 * the other to keep create and update consistent. Value-type properties cannot be null, so an
 * update body that omits, for example, ErrorCode carries 0 for it. This DTO cannot express "leave
 * unchanged" for such fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchStackings
{
    public class ProductionBatchStackingUpdateDto
    {
        /// <summary>
        /// Null passes StringLength, so a missing Stapelld is valid, while a 300-character one is
        /// not.
        /// </summary>
        [StringLength(255)]
        public string Stapelld { get; set; }
        public int lage { get; set; }
        [StringLength(255)]
        public string Identoummer { get; set; }
        public float Laenge { get; set; }
        public float Breite { get; set; }
        public float Dicke { get; set; }
        public int Maserung { get; set; }
        [StringLength(255)]
        public string Material { get; set; }
        [StringLength(255)]
        public string Dekor { get; set; }
        [StringLength(255)]
        public string Lauf { get; set; }
        [StringLength(255)]
        public string Plan { get; set; }
        [StringLength(255)]
        public string Auftragsnr { get; set; }
        public DateTime? Anlieferdatum { get; set; }
        public DateTime? Einlagerdatum { get; set; }
        [StringLength(255)]
        public string Lieferant { get; set; }
        [StringLength(255)]
        public string Bestellpos { get; set; }
        [StringLength(255)]
        public string Bestellor { get; set; }
        public int Platznummer { get; set; }
        [StringLength(255)]
        public string PlatzInfo { get; set; }
        public int Typ { get; set; }
        public int Status { get; set; }
        public DateTime? Updatedatum { get; set; }
        public int AnzahlProPaket { get; set; }
        public int ErrorCode { get; set; }
        [StringLength(255)]
        public string ErrorText { get; set; }
        public int LagenGewicht { get; set; }
        public int ManPlatzNr { get; set; }
        public int Etilnfo { get; set; }
        [StringLength(255)]
        public string VorauslagerJobId { get; set; }
        public int BearbeitungsEunktion { get; set; }
        public int BearbeitungsMaschine { get; set; }
        public int EtikettCmd { get; set; }
        public int EtikettZyklus { get; set; }
        [StringLength(255)]
        public string Etikettld { get; set; }
        public int EtikettLagelmPlan { get; set; }
        public int EtiketOrientierung { get; set; }
        public int EtiketPaketFertig { get; set; }
        public int EtikettSourceLocation { get; set; }
        public int EtikettPaketGedreht { get; set; }
        /// <summary>
        /// PlanNo and Wono are required: null, empty or whitespace-only values fail, and non-empty
        /// ones may be at most 100 and 30 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }

        public virtual int PictureNum { get; set; }
        public virtual DateTime? SendTime { get; set; }
        public virtual int ProcessingType { get; set; }
        /// <summary>
        /// IsEngineerOrder is a plain bool, so an omitted value reads as false.
        /// </summary>
        public virtual bool IsEngineerOrder { get; set; }

        public virtual string PlanNew { get; set; }
    }
}
