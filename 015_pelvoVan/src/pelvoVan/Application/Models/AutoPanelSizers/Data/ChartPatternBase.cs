/*
 * Abstract base that stores one pattern's data: board and material codes, a number, three size
 * values, quantity and cycle counters, a board thumbnail, orientation flags, tension-trim settings
 * and the ChartPart objects it contains. Only derived classes can create it, and the protected
 * constructor sets up nothing but the empty Parts collection. Every property is a plain stored
 * value with no checks and no links between members: the orientation flags do not swap DimX and
 * DimY, NestedPartsNumber is not computed from Parts, and TensionTrimType is not tied to
 * HasTensionTrimsEnabled. Parts are added through the Parts collection, which itself can't be
 * replaced.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    /// <summary>
    /// Declares no abstract members, so a subclass needs nothing beyond a constructor; no ToString
    /// or equality override is defined here.
    /// </summary>
    public abstract class ChartPatternBase {
        private string boardCode;
        private string materialCode;
        private string number;
        private double dimX;
        private double dimY;

        private double dimZ;
        /// <summary>
        /// Quantity, Cycles and CycleIndex start at 0 and accept any int, including negatives;
        /// nothing keeps CycleIndex below Cycles, so a pair such as 5 and 3 is stored as given.
        /// </summary>
        private int quantity;
        private int cycles;
        private int cycleIndex;
        /// <summary>
        /// Independent of parts: adding three ChartPart objects to Parts leaves this at 0 until a
        /// caller sets it, so the two values can disagree.
        /// </summary>
        private int nestedPartsNumber;

        /// <summary>
        /// An Image holds unmanaged resources, and this class never calls Dispose on it, not even
        /// on the old value when the setter replaces it.
        /// </summary>
        private Image boardThumbnail;
        private string patternId;
        /// <summary>
        /// IsRotated, IsFlipped and InvertedDimensions only record state; setting IsRotated or
        /// InvertedDimensions to true leaves DimX and DimY as they were, so a 2800 by 2070 pattern
        /// still reports DimX 2800.
        /// </summary>
        private bool isRotated;
        private bool isFlipped;
        private bool invertedDimensions;

        private bool isGrainMatchTemplate;
        /// <summary>
        /// Readonly and created in the constructor; with no setter on Parts it is never null and is
        /// always the same object for this pattern. Collection&lt;T&gt; accepts null and duplicate
        /// items, so the same ChartPart can be added twice and counted twice.
        /// </summary>
        private readonly ICollection<ChartPart> parts;
        private bool hasTensionTrimsEnabled;
        /// <summary>
        /// Nullable and null by default; it is stored apart from hasTensionTrimsEnabled, so the
        /// flag can be true while the type is still null, and readers must handle that case.
        /// </summary>
        private Enums.TensionTrimType? tensionTrimType;

        /// <summary>
        /// Protected, so only subclasses run it; the base constructor runs before a derived
        /// constructor's body, so Parts already exists when that body runs.
        /// </summary>
        protected ChartPatternBase() {

            parts = new Collection<ChartPart>();
        }
        /// <summary>
        /// Not pushed to the ChartPart objects in Parts; each part keeps its own BoardCode, and
        /// changing this value leaves theirs as they were.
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

        public string MaterialCode {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return materialCode;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                materialCode = value;
            }
        }

        public string Number {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return number;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                number = value;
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

        /// <summary>
        /// A third size value stored next to DimX and DimY; ChartPart has no matching member, so it
        /// exists only at pattern level.
        /// </summary>
        public double DimZ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return dimZ;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                dimZ = value;
            }
        }

        public int Quantity {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return quantity;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                quantity = value;
            }
        }

        public int Cycles {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return cycles;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                cycles = value;
            }
        }

        public int CycleIndex {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return cycleIndex;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                cycleIndex = value;
            }
        }

        public int NestedPartsNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return nestedPartsNumber;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                nestedPartsNumber = value;
            }
        }

        public Image BoardThumbnail {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return boardThumbnail;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                boardThumbnail = value;
            }
        }

        public string PatternId {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return patternId;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                patternId = value;
            }
        }

        public bool IsRotated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return isRotated;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                isRotated = value;
            }
        }

        public bool IsFlipped {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return isFlipped;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                isFlipped = value;
            }
        }

        public bool InvertedDimensions {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return invertedDimensions;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                invertedDimensions = value;
            }
        }

        /// <summary>
        /// Separate from the IsGrainMatchTemplate on each ChartPart; setting this flag does not set
        /// it on the parts.
        /// </summary>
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

        /// <summary>
        /// Returns the live collection, not a copy; Add, Remove and Clear on the result change this
        /// pattern directly.
        /// </summary>
        public ICollection<ChartPart> Parts {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return parts;
            }
        }

        public bool HasTensionTrimsEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return hasTensionTrimsEnabled;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                hasTensionTrimsEnabled = value;
            }
        }

        /// <summary>
        /// Setting null clears the type without touching HasTensionTrimsEnabled, and setting a type
        /// does not turn the flag on.
        /// </summary>
        public Enums.TensionTrimType? TensionTrimType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return tensionTrimType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                tensionTrimType = value;
            }
        }
    }
}
