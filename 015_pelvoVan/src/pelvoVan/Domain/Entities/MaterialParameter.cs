/*
 * Defines one row of a material's saw settings, which Entity Framework maps through the
 * MaterialParameters set of DataPrintDbContext. Each public property becomes a column under its
 * own name. When migrations run with DBContextInitializer, the table follows this class, so adding
 * or removing a property changes the schema. A rename becomes a dropped column plus a new column.
 * Automatic migrations refuse that by default because data would be lost.
 */
using System;
using pelvoVan.Application.Enums;
using pelvoVan.Domain.Enums;

namespace pelvoVan.Domain.Entities
{
    /// <summary>
    /// 材料参数: the stored saw settings of a material (one row; MaterialParameterDto is its edit form).
    /// </summary>
    public class MaterialParameter
    {
        /// <summary>
        /// Id is the primary key by Entity Framework's convention for a property named Id.
        /// </summary>
        public Guid Id { get; set; }

        public Unit MassEinheit { get; set; }
        /// <summary>
        /// Every decimal, int and bool property here is a non-nullable value type, so its column is
        /// required, and a row saved without setting it stores 0 or false. None of these decimals
        /// carries DecimalPrecisionAttribute, so their precision and scale do not come from an
        /// attribute on this class.
        /// </summary>
        public decimal SaegeblattDurchmesser { get; set; }
        public decimal SaegeblattUeberstand { get; set; }
        public decimal SaegeblattStaerke { get; set; }
        public decimal SB_Ueberstand_QS { get; set; }
        public bool SW_GeschwindigkeitSteuerungUeberPakethoehe { get; set; }
        public int SW_GeschwindigkeitBeiKleinerPakethoehe { get; set; }
        public int SW_GeschwindigkeitBeiVollerPakethoehe { get; set; }
        public bool SW_GeschwindigkeitSteuerungUeberKratzschnitt { get; set; }
        public decimal SW_KratzschnittMass { get; set; }
        public int SW_GeschwindigkeitKratzschnittBeiKleinerPakethoehe { get; set; }
        public int SW_GeschwindigkeitKratzschnittBeiVollerPakethoehe { get; set; }
        public int SlowDownStartPunkt { get; set; }
        public int SlowDownGeschwindigkeit { get; set; }
        public decimal MinMassVorletzterSchnitt_QS { get; set; }
        public int PS_Vorschubgeschwindigkeit_QS { get; set; }
        /// <summary>
        /// Speed, Status, Position, Pattern and AutoWay are enums, which Entity Framework stores as
        /// their integer value. Renumbering a member therefore changes how rows already saved are
        /// read.
        /// </summary>
        public Speed PS_Rampe { get; set; }
        public decimal WA_AusrichtOffset { get; set; }
        public Status Funktion_VS { get; set; }
        public Status Funktion_SlowDown { get; set; }
        public bool PaketVermitteln { get; set; }
        public bool AnschnittNullVorneNichtSchneiden { get; set; }
        public decimal AnschnittOben { get; set; }
        public decimal AnschnittUnten { get; set; }
        public decimal AnschnittLinks { get; set; }
        public decimal AnschnittRechts { get; set; }
        public decimal AnschnittKopf { get; set; }
        public decimal AnschnittNachschnittHinten { get; set; }
        public decimal AnschnittNachschnittVorne { get; set; }
        public decimal AnschnittHintenOptimal { get; set; }
        public bool AnschnittMinimalUnterschreitungErlaubt { get; set; }
        public decimal AnschnittMinimal { get; set; }
        public bool ResteVorne { get; set; }
        public decimal ResteLaenge { get; set; }
        public decimal ResteBreite { get; set; }
        public decimal ResteFlaeche { get; set; }
        public Position AbfallPos_QS { get; set; }
        public bool NachschnittGegenFixPos { get; set; }
        public decimal AbfallKleinSchneidenAbLaenge { get; set; }
        public decimal AbfallKleinSchneideMass_QS { get; set; }
        public decimal VerpackungsstreifenAbLange_KS { get; set; }
        public decimal VerpackungsstreifenAbLange_LS { get; set; }
        public decimal VerpackungsstreifenAbLange_QS { get; set; }
        public decimal VerpackungsstreifenBreite_QS { get; set; }
        public decimal SFS1Breite { get; set; }
        public decimal EinschubHoeheMaximal { get; set; }
        public decimal PaketHoeheMaximal { get; set; }
        public decimal MassHauptplatteSymmetrischMaximal { get; set; }
        public bool NachschnitteZuschneiden { get; set; }
        public bool NachschnitteNachQuerschneiden { get; set; }
        public decimal SchnittReihenfolgeDrehenAbLaenge { get; set; }
        public bool KoepfeNachHauptteil { get; set; }
        public Pattern StreifenZusammenfassenDefault { get; set; }
        public decimal PlattenLaenge { get; set; }
        public decimal PlattenBreite { get; set; }
        public decimal PlattenDicke { get; set; }
        public bool Plattenmaserung { get; set; }
        public int Paket { get; set; }
        public int Total { get; set; }
        public bool OptiKopfNachoptimieren { get; set; }
        public bool OptiReihenfolgeDrehen { get; set; }
        /// <summary>
        /// AutoWay and the other enum columns hold plain integers in the table, so a value outside
        /// the enum's members still loads without error.
        /// </summary>
        public AutoWay OptiRestePos { get; set; }
        public bool OptiIgnoreResteAbfallPara { get; set; }
        public bool Opti_NachschnittKanteEliminieren { get; set; }
    }
}
