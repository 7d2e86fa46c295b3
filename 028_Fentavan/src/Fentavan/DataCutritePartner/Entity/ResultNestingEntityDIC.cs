/*
 * Holds nesting results grouped in lists under string keys, alongside two lists of part and
 * cutting header entries named as unused.
 */
using Fentavan.DataCutritePartner.Model;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity
{
    public class ResultNestingEntityDIC
    {
        public Dictionary<string, List<Fentavan.DataCutritePartner.Model.ResultNestingEntity>> ResultEitiesDic { get; set; }
        public List<Fentavan.DataCutritePartner.Model.PartEntity> unUsedParts { get; set; }

        public List<Fentavan.DataCutritePartner.Model.CuttingHeaderInfo> unUsedHeaderInfos { get; set; }
    }
}
