/*
 * Supplies fixed lists of label keys and key/value pairs for configuration choices, held as static
 * members with no shared state. Every property builds a new collection on each access, so a caller
 * can change what it gets without affecting other callers. GetLabels picks one of four lists by an
 * ordinal, case-sensitive match on a machine parameter id and throws for any other id.
 * GetLocalizedValues matches a property id ignoring case and returns an empty array for ids it
 * does not know. The board-type and tension-trim helpers build pairs or a dictionary from
 * TrimTypes constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using pelvoVan.Application.Models.Configurations.AutoPanelSizers;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public static class EnumLabels
    {
        /// <summary>
        /// Items keep the order written here. Because the getter builds a new list each time,
        /// adding or removing items in a returned list never alters a later call's result.
        /// </summary>
        public static Collection<string> BoardOrientation => new Collection<string> { "Board_Orientation_Any_Orientation", "Board_Orientation_Vertical_Only", "Board_Orientation_Horizontal_Only" };

        public static Collection<string> ManualCuttings => new Collection<string> { "Manual_Cutting_Vertical", "Manual_Cutting_All" };

        /// <summary>
        /// The first item, "Value_Clear", is the label used for the clear entry in
        /// GetLocalizedBoardTypeValues.
        /// </summary>
        public static Collection<string> BoardType => new Collection<string> { "Value_Clear", "Value_Length", "Value_Width" };

        public static Collection<string> GrainType => new Collection<string> { "Grain_Length", "Grain_Width", "Grain_None" };

        public static Collection<string> GrainMatchTrimOption => new Collection<string> { "GrainMatchTrimOption_Value_No_Trim", "GrainMatchTrimOption_Value_Coarse", "GrainMatchTrimOption_Value_Regular", "GrainMatchTrimOption_Value_Precise" };

        public static Collection<string> RouterToolType => new Collection<string> { RouterToolTypes.ValueRouterBit, RouterToolTypes.ValueOtherTool };

        /// <summary>
        /// Holds the same eleven values from 0 to 100 as ManualOffcutsPercentage. GetLabels returns
        /// one list or the other depending on the parameter id.
        /// </summary>
        public static Collection<string> AutomaticOffcutsPercentage => new Collection<string> { PercentageTypes.Value0, PercentageTypes.Value15, PercentageTypes.Value25, PercentageTypes.Value35, PercentageTypes.Value45, PercentageTypes.Value50, PercentageTypes.Value55, PercentageTypes.Value65, PercentageTypes.Value75, PercentageTypes.Value85, PercentageTypes.Value100 };

        public static Collection<string> ManualOffcutsPercentage => new Collection<string> { PercentageTypes.Value0, PercentageTypes.Value15, PercentageTypes.Value25, PercentageTypes.Value35, PercentageTypes.Value45, PercentageTypes.Value50, PercentageTypes.Value55, PercentageTypes.Value65, PercentageTypes.Value75, PercentageTypes.Value85, PercentageTypes.Value100 };

        public static Collection<string> FenceOptions => new Collection<string> { "Fence_Options_With_Fence", "Fence_Options_Without_Fence" };

        /// <summary>
        /// Holds a single label. The rotation-angle pairs for download options come from
        /// GetLocalizedValues instead.
        /// </summary>
        public static Collection<string> DownloadOptions => new Collection<string> { "Download_Options_Any" };

        public static Collection<string> RotationAngle => new Collection<string> { "Values_90", "Values_180", "Values_270", "Values_360" };

        public static Collection<string> StackingGroupsOrder => new Collection<string> { "StackingGroups_Order_No_Order", "StackingGroups_Order_Box_Height_Decreasing", "StackingGroups_Order_Box_Height_Increasing" };

        /// <summary>
        /// Has ten entries: "Value_Auto" followed by 2 through 10.
        /// </summary>
        public static Collection<string> StackingGroupsNumber => new Collection<string> { "Value_Auto", "Value_2", "Value_3", "Value_4", "Value_5", "Value_6", "Value_7", "Value_8", "Value_9", "Value_10" };

        public static Collection<string> JobStatus => new Collection<string>{"JobStatus_Needs_Optimize",
                                                                             "JobStatus_Scheduled",
                                                                             "JobStatus_Being_Optimized",
                                                                             "JobStatus_Optimized",
                                                                             "JobStatus_Being_CNCNest",
                                                                             "JobStatus_CNCNested",
                                                                             "JobStatus_Failed",
                                                                             "JobStatus_Incomplete",
                                                                             "JobStatus_Production_Confirmed"};

        /// <summary>
        /// Maps a machine parameter id to its label list by checking four ids in turn. The first
        /// exact match wins, and each match returns a freshly built list.
        /// </summary>
        public static Collection<string> GetLabels(string machineParameterId)
        {
            // This instance Equals call runs on the argument itself, so a null id throws
            // NullReferenceException here instead of reaching the ArgumentException below.
            if (machineParameterId.Equals(MachineParameterConstants.ManualCuttings, StringComparison.Ordinal))
            {
                return ManualCuttings;
            }

            if (machineParameterId.Equals(MachineParameterConstants.RouterToolTypes, StringComparison.Ordinal))
            {
                return RouterToolType;
            }

            if (machineParameterId.Equals(MachineParameterConstants.ManualOffcutPercentage, StringComparison.Ordinal))
            {
                return ManualOffcutsPercentage;
            }

            if (machineParameterId.Equals(MachineParameterConstants.AutomaticOffcutPercentage, StringComparison.Ordinal))
            {
                return AutomaticOffcutsPercentage;
            }
            // Reached by any id outside the four, including one that differs only in letter case,
            // because every comparison is ordinal.
            throw new ArgumentException("We dont have any values corresponding to this machine parameter id." + machineParameterId, nameof(machineParameterId));
        }

        /// <summary>
        /// Builds pairs of key and label for a property id. Any id that is not matched, including
        /// null (static string.Equals returns false for it), gives an empty array.
        /// </summary>
        public static ICollection<KeyValuePair<string, string>> GetLocalizedValues(string propertyId)
        {
            var items = new List<KeyValuePair<string, string>>();

            if (string.Equals(propertyId, PropertyConstants.GrainMatchTrimOption, StringComparison.OrdinalIgnoreCase))
            {
                foreach (var label in GrainMatchTrimOption)
                {
                    items.Add(new KeyValuePair<string, string>(label, label));
                }
                // This early return hands back the List in declaration order, with key equal to
                // label. So the sort at the end applies only to the download-options branch.
                return items;
            }
            else if (string.Equals(propertyId, PropertyConstants.DownloadOptions, StringComparison.OrdinalIgnoreCase))
            {
                // Each key is a DownloadOptionsTypes rotation constant and each value is the
                // matching "Values_" label.
                items.Add(new KeyValuePair<string, string>(DownloadOptionsTypes.RotationAngleValue90, "Values_90"));
                items.Add(new KeyValuePair<string, string>(DownloadOptionsTypes.RotationAngleValue180, "Values_180"));
                items.Add(new KeyValuePair<string, string>(DownloadOptionsTypes.RotationAngleValue270, "Values_270"));
                items.Add(new KeyValuePair<string, string>(DownloadOptionsTypes.RotationAngleValue360, "Values_360"));
            }

            // The sort compares labels as text, not as numbers: "Values_180", "Values_270",
            // "Values_360" and "Values_90" come out in that order, because '1' < '2' < '3' < '9'.
            return items.OrderBy(v => v.Value).ToArray();
        }

        /// <summary>
        /// Returns two pairs sorted by label. The length entry takes GrainType's first item,
        /// "Grain_Length", which sorts before BoardType's "Value_Clear", so the length pair comes
        /// first.
        /// </summary>
        public static ICollection<KeyValuePair<string, string>> GetLocalizedBoardTypeValues()
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(TrimTypes.CompareValuesValueClear, BoardType.First()),
                new KeyValuePair<string, string>(TrimTypes.CompareValuesValueLength, GrainType.First())
            }.OrderBy(v => v.Value).ToArray();
        }

        /// <summary>
        /// Holds the same three TrimTypes constants that GetTensionTrimTypes uses as both keys and
        /// values.
        /// </summary>
        public static Collection<string> TensionTrimTypes => new Collection<string> { TrimTypes.CompareValuesValueLength, TrimTypes.CompareValuesValueWidth, TrimTypes.CompareValuesValueNone };

        public static Dictionary<string, string> GetTensionTrimTypes()
        {
            return new Dictionary<string, string>
            {
                { TrimTypes.CompareValuesValueLength, TrimTypes.CompareValuesValueLength },
                { TrimTypes.CompareValuesValueWidth, TrimTypes.CompareValuesValueWidth },
                { TrimTypes.CompareValuesValueNone, TrimTypes.CompareValuesValueNone }
            };
        }

        /// <summary>
        /// Holds four values, 15 through 45, all of which are also in MiddleBridgePercentages.
        /// </summary>
        public static Collection<string> SlotCenteredPercentages => new Collection<string> { PercentageTypes.Value15, PercentageTypes.Value25, PercentageTypes.Value35, PercentageTypes.Value45 };

        /// <summary>
        /// Holds nine values from 15 to 85, leaving out the 0 and 100 found in the offcut lists.
        /// </summary>
        public static Collection<string> MiddleBridgePercentages => new Collection<string>
        {
            PercentageTypes.Value15,
            PercentageTypes.Value25,
            PercentageTypes.Value35,
            PercentageTypes.Value45,
            PercentageTypes.Value50,
            PercentageTypes.Value55,
            PercentageTypes.Value65,
            PercentageTypes.Value75,
            PercentageTypes.Value85
        };
    }
}
