/*
 * Builds the list of quote type elements that match the material identifiers found in an imported
 * table. GetFinalMatches collects the identifiers from the table and loads the quote type's
 * elements with their header extra fields parsed from JSON. It also loads the enabled group
 * definitions with their parsed child groups. Each type element then either expands grouped
 * elements into one entry per matching child name or keeps elements whose field equals an
 * identifier. CopyElement supplies the independent copies needed when one element yields several
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.QuoteTypeElements;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.SplitOrder.QuoteTypes;
using Newtonsoft.Json;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Services
{
    public partial class QuoteProcessorService : IQuoteProcessorService, ITransientDependency
    {

        private async Task<List<dynamic>> GetFinalMatches(DataTable dt, QuoteTypeDto quoteTypeDto, List<ElementViewModel> typeElements)
        {
            List<string> matId_List = new List<string>();
            // Save values from ElementSource of each row in matId_List
            foreach (DataRow row in dt.Rows)
            {
                // Only the first type element's ElementSource names the column read, so every type
                // element is matched against identifiers from that one column.
                matId_List.Add(row[typeElements.FirstOrDefault().ElementSource].ToString());
            }
            // Blank cells and the literal text "null" are dropped and duplicates removed, so an
            // identifier appears at most once.
            matId_List = matId_List.Where(t => !string.IsNullOrEmpty(t) && t != "null").Distinct().ToList();
            var rsult = await _quoteTypeElementsAppService.GetAllListAsync(new GetQuoteTypeElementsInput()
            {
                QuoteTypeId = quoteTypeDto.Id
            });
            // Fields is a separate dictionary parsed from HeaderExtraFields, so writing into it
            // changes the entry but not the element's stored JSON; Element2 keeps the element as
            // loaded.
            var dtoElements = rsult.Select(s => new { Fields = JsonConvert.DeserializeObject<Dictionary<string, object>>(s.QuoteTypeElement.HeaderExtraFields), Element = s.QuoteTypeElement, Element2 = s.QuoteTypeElement }).ToList();


            var groupsDts = (await _quoteTypeGroupNamesAppService.GetListAsync(new GetQuoteTypeGroupNamesInput()
            {
                IsEnable = true
            })).Items;

            // Group definitions are parsed once here rather than for each type element.
            var groups = groupsDts.Select(g => new { QuoteGroupName = g.QuoteGroupName, ParsedChildGroups = JsonConvert.DeserializeObject<List<ChildGroup>>(g.QuoteChildGroupJson) }).ToList();
            var finalMatches = new List<dynamic>();
            foreach (var te in typeElements)
            {
                if (!string.IsNullOrWhiteSpace(te.GroupName))
                {
                    var groupJson = groups.FirstOrDefault(w => w.QuoteGroupName == te.GroupName)?.ParsedChildGroups;
                    if (groupJson != null)
                    {
                        // A match is an element whose field value, under the type element's
                        // ElementSource, names one of the group's child groups.
                        foreach (var match in dtoElements.Where(w => groupJson.Any(s => s.GroupName == w.Fields[te.ElementSource].ToString())).ToList())
                        {
                            var matchedGroup = groupJson.Where(w => w.GroupName == match.Fields[te.ElementSource].ToString()).FirstOrDefault()?.ChildGroupss;
                            if (matchedGroup != null)
                            {
                                // The count restarts for each matched element, so the first
                                // matching child reuses that element and later ones produce
                                // copies.
                                int count = 0;
                                foreach (var s in matchedGroup)
                                {
                                    if (matId_List.Contains(s.Name))
                                    {
                                        count++;
                                        var item = dtoElements.FirstOrDefault(e => e.Fields[te.ElementSource].ToString() == match.Fields[te.ElementSource].ToString() && e.Element.Id == match.Element.Id);
                                        if (item != null)
                                        {
                                            if (count > 1)
                                            {
                                                // Later matches need an entry independent of the one
                                                // already added. Fields is reparsed and Element is
                                                // deep-copied, so giving it a new Id and name leaves
                                                // the earlier entry untouched. For children A, B and
                                                // C with identifiers A and B, A reuses the element,
                                                // B gets a copy and C is skipped.
                                                var cloneItem = dtoElements.Where(e => e.Fields[te.ElementSource].ToString() == match.Fields[te.ElementSource].ToString() && e.Element.Id == match.Element.Id).Select(x => new { Fields = JsonConvert.DeserializeObject<Dictionary<string, object>>(x.Element.HeaderExtraFields), Element = CopyElement(x.Element), Element2 = x.Element }).ToList().FirstOrDefault();
                                                cloneItem.Element.Id = Guid.NewGuid();
                                                cloneItem.Fields[te.ElementSource] = s.Name;
                                                finalMatches.Add(cloneItem);
                                            }
                                            else
                                            {
                                                // The first matching child overwrites the group name
                                                // in the shared element's fields with the child's
                                                // name.
                                                item.Fields[te.ElementSource] = s.Name;
                                                finalMatches.Add(item);

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a group name, an element is kept when its field value equals an
                    // identifier exactly, and every such element is added.
                    foreach (var matId in matId_List)
                    {
                        foreach (var foundItem in dtoElements.Where(e => e.Fields[te.ElementSource].ToString() == matId.ToString()))
                        {
                            if (foundItem != null)
                            {
                                foundItem.Fields[te.ElementSource] = matId;
                                finalMatches.Add(foundItem);
                            }
                        }
                    }
                }
            }
            return finalMatches;
        }

        /// <summary>
        /// Returns a deep copy made by a JSON round trip, so only members that Json.NET serialises
        /// and can set back are carried over.
        /// </summary>
        private static T CopyElement<T>(T source)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
