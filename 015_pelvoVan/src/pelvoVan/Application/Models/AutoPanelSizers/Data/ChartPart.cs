/*
 * Holds the data for one part in a chart: numeric and text dimensions, X and Y offsets, an id,
 * part and grain types, a board code, a grain-match flag and several lists. Every member is a
 * plain stored value with no validation and no derived state, so setting one property never
 * updates another. The constructor creates PartGuids and OffcutUniqueIds as empty lists, while
 * LayerIndexes and CustomInfoFields stay null until a caller assigns them. ToString passes the
 * offsets, dimensions and type into a looked-up format string.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    /// <summary>
    /// Only ToString is overridden, with no equality override, so two instances holding the same
    /// values are still different objects for comparisons and dictionary keys.
    /// </summary>
    public class ChartPart {
        private string code;
        private double dimX;
        private string dimXText;
        private double dimY;

        private string dimYText;
        /// <summary>
        /// Not set in the constructor, so LayerIndexes returns null on a new part; code reading it
        /// must check for null or assign a collection first.
        /// </summary>
        private System.Collections.ObjectModel.Collection<int> layerIndexes;
        /// <summary>
        /// Readonly and created once in the constructor; with no setter on PartGuids, the same list
        /// serves the part for its whole life and is never null, so identifiers are added through
        /// the returned list.
        /// </summary>
        private readonly System.Collections.Generic.IList<string> partGuids;
        private double offsetX;
        private double offsetY;

        private int partId;
        private Application.Enums.PartType type;
        private Application.Enums.GrainType grainType;
        /// <summary>
        /// Also starts null; the setter stores the caller's dictionary reference, so later changes
        /// the caller makes to that dictionary show through CustomInfoFields.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> customInfoFields;
        private string boardCode;

        private bool isGrainMatchTemplate;
        /// <summary>
        /// Unlike partGuids this field is not readonly: it starts as an empty list, but the
        /// OffcutUniqueIds setter can replace it with another list or with null.
        /// </summary>
        private System.Collections.Generic.IList<string> offcutUniqueIds;

        /// <summary>
        /// Only the two string lists are created here; other fields keep their defaults, so a new
        /// part has DimX 0, PartId 0, Code null and both enums at their zero value.
        /// </summary>
        public ChartPart() {

            partGuids = new System.Collections.Generic.List<string>();
            offcutUniqueIds = new System.Collections.Generic.List<string>();
        }
        public string Code {
            // Every accessor in this class carries NoInlining, so each get and set stays a real
            // method call even in optimized builds.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return code;

            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                code = value;
            }
        }


        public double DimX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return dimX;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                dimX = value;
            }
        }

        /// <summary>
        /// Stored separately from DimX: setting DimX to 600 leaves DimXText unchanged, so callers
        /// that show the text must set both.
        /// </summary>
        public string DimXText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return dimXText;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                dimXText = value;
            }
        }

        public double DimY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return dimY;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                dimY = value;
            }
        }

        public string DimYText {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return dimYText;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                dimYText = value;
            }
        }

        public System.Collections.ObjectModel.Collection<int> LayerIndexes {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return layerIndexes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                layerIndexes = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; adding to or clearing the result changes this part
        /// directly.
        /// </summary>
        public System.Collections.Generic.IList<string> PartGuids {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return partGuids;

            }
        }

        /// <summary>
        /// No range check here or on OffsetY: negative or NaN offsets are stored as given and reach
        /// ToString unchanged.
        /// </summary>
        public double OffsetX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return offsetX;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                offsetX = value;
            }
        }

        public double OffsetY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return offsetY;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                offsetY = value;
            }
        }

        public int PartId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return partId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                partId = value;
            }
        }

        public Application.Enums.PartType Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return type;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                type = value;
            }
        }

        public Application.Enums.GrainType GrainType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return grainType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                grainType = value;
            }
        }

        public System.Collections.Generic.IDictionary<string, object> CustomInfoFields {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return customInfoFields;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                customInfoFields = value;
            }
        }

        /// <summary>
        /// Kept independently of the BoardCode on ChartPatternBase; nothing in this class copies
        /// one to the other.
        /// </summary>
        public string BoardCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return boardCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                boardCode = value;
            }
        }

        public bool IsGrainMatchTemplate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return isGrainMatchTemplate;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                isGrainMatchTemplate = value;
            }
        }

        public System.Collections.Generic.IList<string> OffcutUniqueIds {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return offcutUniqueIds;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                offcutUniqueIds = value;
            }
        }

        /// <summary>
        /// Passes OffsetX, OffsetY, DimX, DimY and Type, in that order, as format arguments 0 to 4
        /// to the format string returned by KX0HrYNeb(40760); for offsets 10 and 20 and a 600 by
        /// 400 size, 10, 20, 600 and 400 become arguments 0 to 3 and Type becomes argument 4.
        /// </summary>
        public override string ToString() {
            return
                string.Format(vJiGl01UUJfXfNWas3.DyyVDbaRvM1YfIq9il.KX0HrYNeb(40760), OffsetX, OffsetY, DimX, DimY, Type);
        }
    }
}
