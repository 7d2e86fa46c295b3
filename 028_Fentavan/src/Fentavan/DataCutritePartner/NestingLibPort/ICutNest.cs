/*
 * Contract for a nesting engine that places parts on boards. It can take either part entities or
 * cutting header records together with boards, a saw configuration and remnant length, width and
 * area values. It returns result lists grouped by a string key. The three parameterless getters
 * return header lists, so any data they give back has to be held by the implementing object.
 */
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.NestingLibPort
{
    public interface ICutNest
    {
        /// <summary>
        /// The last argument is optional and defaults to 0 when left out.
        /// </summary>
        Dictionary<string, List<ResultNestingEntity>> CutNestResultEntities(List<PartEntity> partList, List<BoardEntity> boardList,
            SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);

        /// <summary>
        /// Takes the same arguments as the method above, except that cutting header records replace
        /// the part list.
        /// </summary>
        Dictionary<string, List<ResultNestingEntity>> CutNestResult(List<CuttingHeaderInfo> cuttingHeaderInfos, List<BoardEntity> boardEntities,
            SawNestConfig sawNestConfig, decimal _RenCLValue, decimal _RenCBValue, decimal _RenArea, decimal _SmallStripValue = 0);

        List<CuttingHeaderInfo> GetRenamHeaderList();

        List<CuttingHeaderInfo> GetUnUsdCutHeaderInfoList();

        List<CuttingHeaderInfo> GetCutHeaderInfoList();
    }
}
