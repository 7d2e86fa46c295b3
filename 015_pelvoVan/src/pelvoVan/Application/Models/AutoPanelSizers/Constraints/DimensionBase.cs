namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The basic dimensions of a business entity.
    /// </summary>
    public class DimensionBase : IDimensionBase
    {
        #region Fields

        /// <summary>
        /// The constructor leaves all three references null. Length and Thickness share the
        /// unit-system type, and Quantity is a plain numeric dimension. Each must be assigned
        /// before any caller reads its limits.
        /// </summary>
        private IDimensionUnitSystem _length;
        private IDimensionUnitSystem _thickness;
        private IDimensionNumeric _quantity;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Length of an entity.
        /// </summary>
        public IDimensionUnitSystem Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _length; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _length = value; }
        }

        /// <summary>
        /// Thickness of an entity.
        /// </summary>
        public IDimensionUnitSystem Thickness
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _thickness; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _thickness = value; }
        }

        /// <summary>
        /// Quantity of entities.
        /// </summary>
        public IDimensionNumeric Quantity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _quantity; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _quantity = value; }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionBase"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DimensionBase()
        {
        }

        #endregion Constructor
    }
}
