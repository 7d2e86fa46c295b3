namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A class which contains the template row of a panel schema.
    /// </summary>
    public class TemplateRow
    {
        #region Fields

        /// <summary>
        /// Length and width are two separate maps keyed by PartLocation. Nothing here keeps their
        /// key sets equal, so a location may have a length but no width.
        /// </summary>
        private Dictionary<PartLocation, double> _locationsLength;
        private Dictionary<PartLocation, double> _locationsWidth;
        /// <summary>
        /// Positions and quantities are plain lists with no key. Any pairing with a location, or
        /// with each other, rests only on index order kept by callers.
        /// </summary>
        private List<string> _templatePositions;
        private List<int> _locationsQuantities;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateRow"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TemplateRow()
        {
            // All four collections start empty so a new row can be filled without null checks. The
            // setters accept any value, including null, which would undo this.
            _locationsLength = new Dictionary<PartLocation, double>();
            _locationsWidth = new Dictionary<PartLocation, double>();
            _templatePositions = new List<string>();
            _locationsQuantities = new List<int>();
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The <see cref="PartLocation"/>s with its length.
        /// </summary>
        public Dictionary<PartLocation, double> LocationsLength
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _locationsLength; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _locationsLength = value; }
        }

        /// <summary>
        /// The <see cref="PartLocation"/>s with its width.
        /// </summary>
        public Dictionary<PartLocation, double> LocationsWidth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _locationsWidth; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _locationsWidth = value; }
        }

        /// <summary>
        /// The <see cref="PartLocation"/> template positions.
        /// </summary>
        public List<string> TemplatePositions
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _templatePositions; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _templatePositions = value; }
        }

        /// <summary>
        /// The <see cref="PartLocation"/> quantities.
        /// </summary>
        public List<int> LocationsQuantities
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _locationsQuantities; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _locationsQuantities = value; }
        }

        #endregion Properties
    }
}
