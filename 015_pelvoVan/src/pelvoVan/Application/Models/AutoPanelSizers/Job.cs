using System;
using Newtonsoft.Json;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Data;
using pelvoVan.Application.Models.AutoPanelSizers;
using pelvoVan.Application.Models.Request;

namespace pelvoVan.Application.Models.AutoPanelSizers
{
    /// <summary>
    /// Holds the data for a AutoPanelSizer job submitted to the API
    /// </summary>
    public class Job
    {
        /// <summary>
        /// Gets or sets the unit of measurement used by the request.
        /// </summary>
        public UnitOfLength UnitOfLength { get; set; }

        /// <summary>
        /// Gets or sets an unique identifier for the job
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public String Id { get; set; }

        /// <summary>
        /// Gets or sets the run.
        /// </summary>
        /// <value>The run.</value>
        public pelvoVan.Application.Models.Request.Run Run { get; set; }

        /// <summary>
        /// optimize with material costs and rest handling
        /// </summary>
        public bool EnableMaterialCostsAndRestHandling { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable recut left].
        /// </summary>
        public bool EnableRecutLeft { get; set; } // 3

        /// <summary>
        /// Gets or sets the type of the enable sorting offcut pattern.
        /// </summary>
        public SortingOffcutPatternType EnableRestMasterialFirst { get; set; } // n0

        /// <summary>
        /// Gets or sets a value indicating whether [enable headcut optimization].
        /// </summary>
        public bool EnableHeadcutOptimization { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable last strip at top].
        /// </summary>
        public bool EnableLastStripAtTheTop { get; set; } // n1

        /// <summary>
        /// Gets or sets a value indicating whether [enable pattern rotation].
        /// </summary>
        public bool EnablePatternRotation { get; set; } // -p

        /// <summary>
        /// Turns on the cross-cutting options that go out as the -multiCuts parameter.
        /// </summary>
        public bool EnableCrossCuttingOptions { get; set; } //-multiCuts

        /// <summary>
        /// Gets or sets a value indicating whether [enable set main block as first sheet child].
        /// </summary>
        public bool EnableSetMainBlockAsFirstSheetChild { get; set; }//-mainFirst


        /// <summary>
        /// Gets or sets the optimize setup path.Only support optscript clp file.
        /// </summary>
        public string OptimizeSetupPath { get; set; } // set -c parameter, optscript setup file full name :eg, xyz.clp

        /// <summary>
        /// Gets or sets a value indicating whether [is output saw].
        /// </summary>
        public bool IsOutputSaw { get; set; } // set: optimum-written to -o optimum.csv,-o file.csv ,use in saw csv file

        /// <summary>
        /// Gets or sets the minute time out.
        /// </summary>
        public int MinuteTimeOut { get; set; } // set:-timeout parameter 

        /// <summary>
        /// Gets or sets the output saw path. the csv file name full path.-o parameter 
        /// </summary>
        public string OutputSawPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the run.The optimize run name
        /// </summary>
        public string RunName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [enable delete input and output files].
        /// </summary>
        public bool EnableDeleteInputAndOutputFiles { get; set; }

        /// <summary>
        /// Name of the optimization parameter set, sent as the -op parameter; the constructor sets
        /// it to "Default".
        /// </summary>
        public string OptParameterSetName { get; set; } //  -op parameter

        /// <summary>
        /// Name of the saw parameter set; the constructor sets it to "Default".
        /// </summary>
        public string SawParameterSetName { get; set; }

        /// <summary>
        /// Whether a pattern picture is produced; true by default.
        /// </summary>
        public bool IsOutputPatternPicture { get; set; }

        /// <summary>
        /// Prefix for remaining pieces, sent as -rmnpr; starts as an empty string, not null.
        /// </summary>
        public string RemainingPrefix { get; set; } // -rmnpr parameter 
        /// <summary>
        /// Attribute type for remaining pieces, sent as -rmnat; the trailing comment gives 1-8 as
        /// the range, but nothing here checks it and the default is 0.
        /// </summary>
        public int RemainingAttributeType { get; set; } // -rmnat parameter  1-8

        /// <summary>
        /// Allowance for variable cuts, sent as -mealAllow; zero or more.
        /// </summary>
        public int VariableCuts { get; set; } // -mealAllow  0-?

        /// <summary>
        /// Trim amounts on each edge, all four as decimal so that fractional lengths in the job's
        /// UnitOfLength survive exactly; the -mnbl comment lists values for this parameter.
        /// </summary>
        public decimal TrimmingTop { get; set; } // -mnbl 10,9,8,0

        public decimal TrimmingBottom { get; set; }

        public decimal TrimmingLeft { get; set; }

        public decimal TrimmingRight { get; set; }

        /// <summary>
        /// Whether all single-cycle patterns are output, sent as -outallcy with 1 or 0.
        /// </summary>
        public bool EnableOutputSingleCyclePattern { get; set; } // -outallcy  1,0

        /// <summary>
        /// Defaults cover only the listed settings; the other flags, trims and MinuteTimeOut stay
        /// at false or 0, and paths stay null.
        /// </summary>
        public Job()
        {
            // A fresh GUID string per instance, so two new jobs never share an id unless one is
            // set, for example during deserialization.
            this.Id = Guid.NewGuid().ToString();
            // Run is created up front so that callers can read its members without a null check.
            this.Run = new Models.Request.Run();
            this.EnableRestMasterialFirst = SortingOffcutPatternType.One;
            // Pattern rotation is the only boolean option that defaults to true.
            this.EnablePatternRotation = true;
            this.RunName = "Demo";
            this.OptParameterSetName = "Default";
            this.SawParameterSetName = "Default";
            this.IsOutputPatternPicture = true;
            this.RemainingPrefix = "";
               
          }
    }
}
