/*
 * Extension methods that append "key:value" strings to a property-value list, choosing the keys
 * from the version tags in versions. Two overloads write channel and id for QA1, or cost fields
 * and id for QA2. The third overload turns matching hole relations between a parameter model and a
 * sub-model into numbered entries. The list is only appended to, so ordering and duplicates across
 * calls are up to the caller.
 */
using ELTATO.DataTransform.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using pelvoVan.Application.Models;
using Fentavan.Utility.Data;

namespace pelvoVan.Application.Services.Extensions
{
    public static class PVListStringExtenstions
    {
        /// <summary>
        /// PropertyValue --- key : value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddKeyValueByPermission(this List<string> pvList, List<string> versions, SubModels model)
        {
            #region channel id

            // With QA1 present, exactly two entries are written, channel and id, and the QA2 block
            // is skipped. For example, versions ["QA1","QA2"] yields only the channel and id
            // entries.
            if (versions.Contains("QA1"))
            {
                pvList.Add(string.Format("{0}:{1}", "channel", model.channel));
                pvList.Add(string.Format("{0}:{1}", "id", model.id));
            }

            #endregion channel id

            #region addfee price sum quantity multi

            // When only QA2 is present, five cost entries and id are written. A null modelCostInfo
            // still produces the keys, each with an empty value, because string.Format writes null
            // as an empty string. If neither tag is present, nothing is added.
            if (versions.Contains("QA2") && !versions.Contains("QA1"))
            {
                //主模型详细信息
                pvList.Add(string.Format("{0}:{1}", "additionalfee", model.modelCostInfo?.additionalFee));
                pvList.Add(string.Format("{0}:{1}", "price", model.modelCostInfo?.price));
                pvList.Add(string.Format("{0}:{1}", "unitCost", model.modelCostInfo?.unitCost));
                pvList.Add(string.Format("{0}:{1}", "quantity", model.modelCostInfo?.quantity));
                pvList.Add(string.Format("{0}:{1}", "nonStandardCoef", model.modelCostInfo?.nonStandardCoef));
                pvList.Add(string.Format("{0}:{1}", "id", model.id));
                
            }

            #endregion addfee price sum quantity multi
        }

        /// <summary>
        /// PropertyValue --- key : value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddKeyValueByPermission(this List<string> pvList, List<string> versions, ParamModel model)
        {
            #region channel id

            // The same rules apply as in the SubModels overload: QA1 takes precedence over QA2,
            // and id is written once in either branch.
            if (versions.Contains("QA1"))
            {
                pvList.Add(string.Format("{0}:{1}", "channel", model.channel));
                pvList.Add(string.Format("{0}:{1}", "id", model.id));
            }

            #endregion channel id

            #region addfee price sum quantity multi

            if (versions.Contains("QA2") && !versions.Contains("QA1"))
            {
                //主模型详细信息
                pvList.Add(string.Format("{0}:{1}", "additionalfee", model.modelCostInfo?.additionalFee));
                pvList.Add(string.Format("{0}:{1}", "price", model.modelCostInfo?.price));
                pvList.Add(string.Format("{0}:{1}", "unitCost", model.modelCostInfo?.unitCost));
                pvList.Add(string.Format("{0}:{1}", "quantity", model.modelCostInfo?.quantity));
                pvList.Add(string.Format("{0}:{1}", "nonStandardCoef", model.modelCostInfo?.nonStandardCoef));
                pvList.Add(string.Format("{0}:{1}", "id", model.id));
            }


            #endregion addfee price sum quantity multi
        }

        /// <summary>
        /// PropertyValue --- key : value
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddKeyValueByPermission(this List<string> pvList, List<string> versions
            , ParamModel model, SubModels subModels)
        {
            #region holeRelation

            // Runs only for SA2 when the sub-model is in category 2061 and the model is in 502.
            // Both sides must carry a holeRelation parameter whose value parses as a list of
            // HoleRelation.
            if (versions.Contains("SA2")&&subModels.prodCatId == 2061 && model.prodCatId == 502)
            {
                ConstParametersItem curSubModel = subModels.parameters.Where(x => x.name == "holeRelation").FirstOrDefault();
                ConstParametersItem curParam = model.parameters.Where(x => x.name == "holeRelation").FirstOrDefault();

                if (curSubModel != null && curParam != null)
                {
                    var subVal = JsonHelper.FromJsonOfNullToEmptyString<List<HoleRelation>>(curSubModel.value);
                    var val = JsonHelper.FromJsonOfNullToEmptyString<List<HoleRelation>>(curParam.value);

                    if (subVal.Any())
                    {
                        int i = 1;
                        foreach (HoleRelation holeRelation in subVal)
                        {
                            if (holeRelation.modelIds.Any())
                            {
                                // Each sub-model relation is matched to the first model relation
                                // whose modelIds contain the sub relation's first model id. Any
                                // later ids in the sub relation are ignored.
                                var n = val.Where(x => x.modelIds.Any(sx => sx == holeRelation.modelIds[0])).FirstOrDefault();
                                if (n != null)
                                {
                                    if (n.moldingType != null)
                                    {
                                        // The counter i grows only when an entry is written, so
                                        // the keys stay consecutive. For example, if only the
                                        // first and third of three sub relations match with a
                                        // moldingType, they become holeRelation1 and
                                        // holeRelation2.
                                        pvList.Add(string.Format("{0}:{1}", "holeRelation" + i.ToString(),
                                                n.moldingType.Value));

                                        if (n.brandGoodIds.Any())
                                        {
                                            // The brand key is "holeRelation2" followed by the
                                            // counter, so the first written relation gets
                                            // holeRelation21. It is added only when the matched
                                            // relation has at least one brandGoodId, and only the
                                            // first one is used.
                                            pvList.Add(string.Format("{0}:{1}", "holeRelation2" + i.ToString(),
                                                    n.brandGoodIds[0]));
                                        }
                                        i++;
                                    }

                                }

                            }
                        }
                    }
                }
            }


            #endregion holeRelation
        }
    }
}
