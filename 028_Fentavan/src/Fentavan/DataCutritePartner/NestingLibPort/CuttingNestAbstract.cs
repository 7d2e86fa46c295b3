/*
 * Declares an abstract base for nesting implementations. It holds a saw configuration, board and
 * part lists, and three header lists as public fields. Subclasses supply the header getters and
 * both nesting entry points, each returning results grouped under string keys.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.NestingLibPort
{
    public abstract class CuttingNestAbstract : ICutNest
    {
        /// <summary>
        /// Unlike the header lists below, these three fields are not initialized and stay null
        /// until something assigns them.
        /// </summary>
        public SawNestConfig _sawNestConfig;
        public List<BoardEntity> _boardList;
        public List<PartEntity> _partList;

        /// <summary>
        /// These lists start empty rather than null, so subclasses can add to them directly.
        /// </summary>
        public List<CuttingHeaderInfo> _cuttingHeaderInfos = new List<CuttingHeaderInfo>();
        public List<CuttingHeaderInfo> _RenanHeaderInfos = new List<CuttingHeaderInfo>();
        public List<CuttingHeaderInfo> _UnUsedCutHeaderInfos = new List<CuttingHeaderInfo>();

        public abstract List<CuttingHeaderInfo> GetRenamHeaderList();
        public abstract List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList();
        public abstract List<CuttingHeaderInfo> GetCutHeaderInfoList();
        public abstract Dictionary<string, List<ResultNestingEntity>> CutNestResult(
            List<CuttingHeaderInfo> cuttingHeaderInfos, List<BoardEntity> boardEntities,
            SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);

        /// <summary>
        /// Takes raw parts instead of prepared headers. As in CutNestResult, _SmallStripValue
        /// defaults to 0 when omitted.
        /// </summary>
        public abstract Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> partList,
            List<BoardEntity> boardList, SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);
    }
}
