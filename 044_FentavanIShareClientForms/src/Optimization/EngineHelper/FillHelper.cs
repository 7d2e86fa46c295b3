/*
 * Holds the state of the partial FillHelper class: a file path, edge margins and saw settings, an
 * encoding, line arrays with two flags, public string lists, and lists of dynamic view models and
 * part details.
 */
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using System.Collections.Generic;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {
        public string UpxFilePath { get; set; }

        #region fields
        /// <summary>
        /// There is no implicit conversion between float and decimal, so arithmetic that mixes the
        /// edge and thickness values with sawRadius needs an explicit cast.
        /// </summary>
        float BlockEdgButton; float BlockEdgLeft; float BlockEdgRight; float BlockEdgTop; float SawingThk; decimal sawRadius;
        Encoding encoding;
        string[] sawlines; string[] sawFilllines; bool IsFill; bool IsSplit;
        /// <summary>
        /// Each public list is created along with the instance, so it starts empty rather than
        /// null.
        /// </summary>
        public List<string> BRD2List = new List<string>();
        public List<string> XBRD2List = new List<string>();
        public List<string> PNL2List = new List<string>();
        public List<string> PNL2WorkpieceList = new List<string>();
        public List<string> PNL2CboardList = new List<string>();
        public List<string> PNL2StripList = new List<string>();
        public List<string> PNL2StandList = new List<string>();
        public List<string> PTN2List = new List<string>();
        public List<string> PTNRList = new List<string>();
        public List<string> PTNList = new List<string>();
        public List<string> MAT2List = new List<string>();
        /// <summary>
        /// These lists stay null until assigned, and their dynamic elements bind members at run
        /// time.
        /// </summary>
        List<dynamic> CsvWorkpieceViewModels, CboradsViewModels, StandardsViewModels, SplitboradsViewModels; List<dynamic> SawWorkpieceViewModels, OffcutViewModels, StripSawWorkpieceViewModels, StandSawWorkpieceViewModels;
        List<CutritePartInfoDetail> UsedPartIndexList;
        #endregion
    }
}
