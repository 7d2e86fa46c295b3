/*
 * Exposes two queries over already-cut lines for a contour and a point; each call builds a new
 * CutLineManager from its arguments and returns that manager's result, so nothing carries over
 * between calls through these methods.
 */
namespace BLLAlgorithm {
    using DataCutting.Entity.DataModel;
    using NestingLibPort.Model;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using Utility.Algorithm;
    using Utility.BLLAlgorithm;

    public class BLLCutLineManager : BllAlgorithm {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CutAlreadyInfo> SameCutLinesList(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo _item, float _pointX, float _pointY) => new CutLineManager(_cutTempAlreadyCNCLineList, _item, _pointX, _pointY).SameCutLinesList();

        /// <summary>
        /// Takes the same arguments in the same order as SameCutLinesList; only the final query
        /// differs, asking for margin lines.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<CutAlreadyInfo> SameCutMarginLinesList(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo item, float pointX, float pointY) => new CutLineManager(_cutTempAlreadyCNCLineList, item, pointX, pointY).SameCutMarginLinesList();
    }
}
