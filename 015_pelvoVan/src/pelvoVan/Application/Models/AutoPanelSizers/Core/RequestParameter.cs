namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    using pelvoVan.Application.Models.Request;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A class which contains business requests.
    /// </summary>
    public class RequestParameter
    {
        #region Fields

        /// <summary>
        /// The run is stored as given, with no null check and no copy, so later changes to that Run
        /// are seen through this object.
        /// </summary>
        private Run _run;
        /// <summary>
        /// Stays false until a caller sets it; the constructor never touches it.
        /// </summary>
        private bool _enableMaterialCostsAndRestHandling;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RequestParameter"/> class.
        /// </summary>
        /// <param name="run">The <see cref="Run"/> containing all relevant numeric values.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RequestParameter(Run run)
        {
            // Goes through the property setter, which only stores the value. A null run is
            // accepted.
            Run = run;
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The <see cref="Run"/> containing all relevant numeric values.
        /// </summary>
        public Run Run
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _run; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _run = value; }
        }

        /// <summary>
        /// Determines whether material costs and rest handling is enabled or not.
        /// </summary>
        public bool EnableMaterialCostsAndRestHandling
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _enableMaterialCostsAndRestHandling; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _enableMaterialCostsAndRestHandling = value; }
        }
        #endregion Properties
    }
}
