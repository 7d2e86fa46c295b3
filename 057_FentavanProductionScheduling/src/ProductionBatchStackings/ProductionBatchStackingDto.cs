/*
 * Output shape of one stacking record. EntityDto<Guid> supplies the Id. The remaining properties
 * match the create and update DTOs name for name, but this class carries no validation attributes
 * of its own. Values such as Status, Typ and ErrorCode are plain integers rather than enums.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.ProductionBatchStackings
{
    public class ProductionBatchStackingDto : EntityDto<Guid>
    {
        public string Stapelld { get; set; }

        public int lage { get; set; }

        public string Identoummer { get; set; }

        /// <summary>
        /// Laenge, Breite and Dicke are float and keep about seven significant digits, so a value
        /// such as 12345678.9 reads back as 12345679.
        /// </summary>
        public float Laenge { get; set; }

        public float Breite { get; set; }

        public float Dicke { get; set; }

        public int Maserung { get; set; }

        public string Material { get; set; }

        public string Dekor { get; set; }

        public string Lauf { get; set; }

        public string Plan { get; set; }

        public string Auftragsnr { get; set; }

        public DateTime? Anlieferdatum { get; set; }

        public DateTime? Einlagerdatum { get; set; }

        public string Lieferant { get; set; }

        public string Bestellpos { get; set; }

        public string Bestellor { get; set; }

        public int Platznummer { get; set; }

        public string PlatzInfo { get; set; }

        public int Typ { get; set; }

        public int Status { get; set; }

        public DateTime? Updatedatum { get; set; }

        public int AnzahlProPaket { get; set; }

        public int ErrorCode { get; set; }

        public string ErrorText { get; set; }

        public int LagenGewicht { get; set; }

        public int ManPlatzNr { get; set; }

        public int Etilnfo { get; set; }

        public string VorauslagerJobId { get; set; }

        public int BearbeitungsEunktion { get; set; }

        public int BearbeitungsMaschine { get; set; }

        public int EtikettCmd { get; set; }

        public int EtikettZyklus { get; set; }

        public string Etikettld { get; set; }

        public int EtikettLagelmPlan { get; set; }

        public int EtiketOrientierung { get; set; }

        public int EtiketPaketFertig { get; set; }

        public int EtikettSourceLocation { get; set; }

        public int EtikettPaketGedreht { get; set; }

        public string PlanNo { get; set; }

        public string Wono { get; set; }


        /// <summary>
        /// SendTime is nullable, while PictureNum and ProcessingType hold 0 and IsEngineerOrder
        /// holds false when they are never set.
        /// </summary>
        public virtual int PictureNum { get; set; }
        public virtual DateTime? SendTime { get; set; }
        public virtual int ProcessingType { get; set; }


        public virtual bool IsEngineerOrder { get; set; }

        public virtual string PlanNew { get; set; }

    }
}
