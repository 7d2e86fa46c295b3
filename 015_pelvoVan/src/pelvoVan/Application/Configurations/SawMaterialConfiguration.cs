/*
 * Exposes saw-cutting material settings as typed properties over the key-value store of
 * ConfigurationBase. Each getter reads through a typed accessor of the base class, and each setter
 * writes through SetValueAsString. Both use the property's own name as the key, so every value
 * lives in the base store and this class keeps no state of its own. Properties marked JsonIgnore
 * are left out when Newtonsoft.Json serializes an instance. The unmarked ones are written: the
 * unit flags, the two offcut percentages, MachineType and MaxWidthForCrossCutMultipleStrips.
 */
using pelvoVan.Application.Enums;
using Newtonsoft.Json;

namespace pelvoVan.Application.Configurations
{
    /// <summary>
    /// Adds no fields; if two properties used the same key, each would overwrite the other's value
    /// in the shared base store.
    /// </summary>
    public class SawMaterialConfiguration: ConfigurationBase
    {
        /// <summary>
        /// The key comes from nameof, so renaming this or any other property changes the key it
        /// reads and writes, and values stored under the old name are no longer found.
        /// </summary>
        public bool HasTensionTrims2And3
        {
            get => GetValueAsBool(nameof(HasTensionTrims2And3));
            set => SetValueAsString(nameof(HasTensionTrims2And3), value);
        }

        public bool TensionTrimsUseMm
        {
            get => GetValueAsBool(nameof(TensionTrimsUseMm));
            set => SetValueAsString(nameof(TensionTrimsUseMm), value);
        }
        
        public bool TrimsUseMm
        {
            get => GetValueAsBool(nameof(TrimsUseMm));
            set => SetValueAsString(nameof(TrimsUseMm), value);
        }
        
        public bool OffcutsUseMm
        {
            get => GetValueAsBool(nameof(OffcutsUseMm));
            set => SetValueAsString(nameof(OffcutsUseMm), value);
        }
        
        /// <summary>
        /// JsonIgnore keeps this and every later marked setting out of Newtonsoft.Json output, but
        /// code can still read and set them through the base store.
        /// </summary>
        [JsonIgnore] public bool BookHeightsUseMm
        {
            get => GetValueAsBool(nameof(BookHeightsUseMm));
            set => SetValueAsString(nameof(BookHeightsUseMm), value);
        }

        [JsonIgnore] public double TrimRecutsFront
        {
            get => GetValueAsDouble(nameof(TrimRecutsFront));
            set => SetValueAsString(nameof(TrimRecutsFront), value);
        }

        [JsonIgnore] public double TrimRecutsBack
        {
            get => GetValueAsDouble(nameof(TrimRecutsBack));
            set => SetValueAsString(nameof(TrimRecutsBack), value);
        }

        [JsonIgnore] public double TrimRipCutsFront
        {
            get => GetValueAsDouble(nameof(TrimRipCutsFront));
            set => SetValueAsString(nameof(TrimRipCutsFront), value);
        }

        [JsonIgnore] public double TrimRipCutsBack
        {
            get => GetValueAsDouble(nameof(TrimRipCutsBack));
            set => SetValueAsString(nameof(TrimRipCutsBack), value);
        }

        /// <summary>
        /// Read with the nullable accessor, so the getter can return null; the setter reads
        /// value.Value, so assigning null throws InvalidOperationException before anything is
        /// stored.
        /// </summary>
        [JsonIgnore] public double? RetrimHeadCut
        {
            get => GetValueAsNullableDouble(nameof(RetrimHeadCut));
            set => SetValueAsString(nameof(RetrimHeadCut), value.Value);
        }

        /// <summary>
        /// This and the next two limits are typed double? but read through GetValueAsDouble, whose
        /// result is converted implicitly to double?, so they do not go through the nullable
        /// accessor that RetrimHeadCut uses.
        /// </summary>
        [JsonIgnore] public double? MinLengthUsableOffcuts
        {
            get => GetValueAsDouble(nameof(MinLengthUsableOffcuts));
            set => SetValueAsString(nameof(MinLengthUsableOffcuts), value.Value);
        }
        [JsonIgnore] public double? MinWidthUsableOffcuts
        {
            get => GetValueAsDouble(nameof(MinWidthUsableOffcuts));
            set => SetValueAsString(nameof(MinWidthUsableOffcuts), value.Value);
        }
        [JsonIgnore] public double? MinAreaUsableOffcuts
        {
            get => GetValueAsDouble(nameof(MinAreaUsableOffcuts));
            set => SetValueAsString(nameof(MinAreaUsableOffcuts), value.Value);
        }
        
        /// <summary>
        /// The automatic-offcut limits, RipCut and CrossCut are read through
        /// GetValueAsNullableDouble, so their getters can return null, unlike the usable-offcut
        /// limits above.
        /// </summary>
        [JsonIgnore] public double? MinLengthAutomaticOffcuts
        {
            get => GetValueAsNullableDouble(nameof(MinLengthAutomaticOffcuts));
            set => SetValueAsString(nameof(MinLengthAutomaticOffcuts), value.Value);
        }
        [JsonIgnore] public double? MinWidthAutomaticOffcuts
        {
            get => GetValueAsNullableDouble(nameof(MinWidthAutomaticOffcuts));
            set => SetValueAsString(nameof(MinWidthAutomaticOffcuts), value.Value);
        }
        [JsonIgnore] public double? MinAreaAutomaticOffcuts
        {
            get => GetValueAsNullableDouble(nameof(MinAreaAutomaticOffcuts));
            set => SetValueAsString(nameof(MinAreaAutomaticOffcuts), value.Value);
        }
        [JsonIgnore] public double? RipCut
        {
            get => GetValueAsNullableDouble(nameof(RipCut));
            set => SetValueAsString(nameof(RipCut), value.Value);
        }
        [JsonIgnore] public double? CrossCut
        {
            get => GetValueAsNullableDouble(nameof(CrossCut));
            set => SetValueAsString(nameof(CrossCut), value.Value);
        }
        /// <summary>
        /// These plain double setters pass the value as is, so any double, including zero or a
        /// negative value, reaches the store without a check here.
        /// </summary>
        [JsonIgnore] public double PackingStripMinLengthRipCut
        {
            get => GetValueAsDouble(nameof(PackingStripMinLengthRipCut));
            set => SetValueAsString(nameof(PackingStripMinLengthRipCut), value);
        }
        [JsonIgnore] public double PackingStripMinWidthCrossCut
        {
            get => GetValueAsDouble(nameof(PackingStripMinWidthCrossCut));
            set => SetValueAsString(nameof(PackingStripMinWidthCrossCut), value);
        }

        [JsonIgnore] public double PackingStripMinLengthCrossCut
        {
            get => GetValueAsDouble(nameof(PackingStripMinLengthCrossCut));
            set => SetValueAsString(nameof(PackingStripMinLengthCrossCut), value);
        }
        
        [JsonIgnore] public double MaxBookHeight
        {
            get => GetValueAsDouble(nameof(MaxBookHeight));
            set => SetValueAsString(nameof(MaxBookHeight), value);
        }
       
        [JsonIgnore] public double MinSizeLastCutButOneCrossCutSaw
        {
            get => GetValueAsDouble(nameof(MinSizeLastCutButOneCrossCutSaw));
            set => SetValueAsString(nameof(MinSizeLastCutButOneCrossCutSaw), value);
        }
        /// <summary>
        /// Serialized, unlike the offcut limits; the getter wraps GetValueAsDouble's result in
        /// double?, and the setter reads value.Value.
        /// </summary>
        public double? AutomaticOffcutsPercentage
        {
            get => GetValueAsDouble(nameof(AutomaticOffcutsPercentage));
            set => SetValueAsString(nameof(AutomaticOffcutsPercentage), value.Value);
        }
        public double? ManualOffcutsPercentage
        {
            get => GetValueAsDouble(nameof(ManualOffcutsPercentage));
            set => SetValueAsString(nameof(ManualOffcutsPercentage), value.Value);
        }

        /// <summary>
        /// Stored as the enum's underlying int rather than its name.
        /// </summary>
        public MachineType MachineType
        {
            // Read back as a double and truncated to int before the enum cast. For example, a
            // stored 2 yields 2.0, then 2, then the MachineType member with value 2; a number that
            // no member has still casts without error.
            get => (MachineType)(int)GetValueAsDouble(nameof(MachineType));
            set => SetValueAsString(nameof(MachineType), (int)value);
        }
        /// <summary>
        /// Serialized and read and written under its own name, with no range check here.
        /// </summary>
        public double MaxWidthForCrossCutMultipleStrips
        {
            get => GetValueAsDouble(nameof(MaxWidthForCrossCutMultipleStrips));
            set => SetValueAsString(nameof(MaxWidthForCrossCutMultipleStrips), value);
        }
    }
}
