/*
 * Holds the application services and object mapper that ABP injects into this business-logic
 * object, and converts lists of dynamic objects to and from lists of ExpandoObject. Both
 * conversions build a new list and copy each entry into a fresh ExpandoObject. The output can gain
 * or lose keys without touching the input's dictionaries, though the values are shared references,
 * not deep copies. Entries that are already ExpandoObject are copied key by key, and other objects
 * are read through reflection over their public properties.
 */
using Volo.Abp.ObjectMapping;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Application.Dtos;
using ELTATO;
using System.Dynamic;
using Fentavan.Optimization.ElneLio;
using System.Security.Cryptography;
using Fentavan.Optimization.TSVirtualStorageStripFillSLogs;
using Fentavan.Optimization.TSPartsSawPictures;
using Fentavan.Optimization.TSStripFillRecords;
using Fentavan.Optimization.TSVirtualStorageStripFillTasks;

namespace BLL
{
    public partial class ElneLioBLL : ITransientDependency
    {
        private readonly IElneLioAppService _elneLioAppService;

        private readonly ITSPartsSawPicturesAppService _TSPartsSawPicturesAppService;

        private readonly ITSStripFillRecordsAppService _TSStripFillRecordsAppService;

        private readonly ITSVirtualStorageStripFillTasksAppService _TSVirtualStorageStripFillTasksAppService;

        private readonly ITSVirtualStorageStripFillSLogsAppService _TSVirtualStorageStripFillSLogsAppService;


        private readonly IObjectMapper _objectMapper;

        private List<string> BRD2List;
        private List<string> XBRD2List;

        private List<string> PNL2List;
        private List<string> PTN2List;
        private List<string> PTNRList;
        private List<string> PTNList;

        private List<string> MAT2List;

        private float BlockEdgButton;
        private float BlockEdgLeft;
        private float BlockEdgRight;
        private float BlockEdgTop;
        private float SawingThk;
        private decimal sawRadius;

        private string[] sawlines;

        public string ConnStr { get; set; }

        private string INFO4 = "";
        private string INFO2 = "";
        /// <summary>
        /// Because the class implements ITransientDependency, ABP's container registers it as
        /// transient and builds a new instance with these services each time it is resolved; the
        /// constructor only stores them.
        /// </summary>
        public ElneLioBLL(IObjectMapper objectMapper, IElneLioAppService elneLioAppService, ITSPartsSawPicturesAppService TSPartsSawPicturesAppService, ITSStripFillRecordsAppService TSStripFillRecordsAppService, ITSVirtualStorageStripFillTasksAppService TSVirtualStorageStripFillTasksAppService, ITSVirtualStorageStripFillSLogsAppService TSVirtualStorageStripFillSLogsAppService)
        {
            _objectMapper = objectMapper;
            _elneLioAppService = elneLioAppService;
            _TSPartsSawPicturesAppService = TSPartsSawPicturesAppService;
            _TSStripFillRecordsAppService = TSStripFillRecordsAppService;
            _TSVirtualStorageStripFillTasksAppService = TSVirtualStorageStripFillTasksAppService;
            _TSVirtualStorageStripFillSLogsAppService = TSVirtualStorageStripFillSLogsAppService;
        }

        /// <summary>
        /// Keeps the input order and yields exactly one output entry per input entry. Example: an
        /// anonymous object with A = 1 and B = "x" becomes an ExpandoObject with keys A and B
        /// holding 1 and "x".
        /// </summary>
        public List<ExpandoObject> ConvertDynamicListToExpandoList(List<dynamic> dynamicList)
        {
            var expandoObjectList = new List<ExpandoObject>();
            foreach (var item in dynamicList)
            {
                var expando = new ExpandoObject();
                var expandoDict = expando as IDictionary<string, object>;

                // Expando entries are copied through the indexer, so each key is set once with its
                // existing value. A null entry is not an ExpandoObject and goes to the reflection
                // branch, where calling GetType on it fails.
                if (item is ExpandoObject)
                {
                    var dict = item as IDictionary<string, object>;
                    foreach (var kvp in dict.Keys)
                    {
                        expandoDict[kvp] = dict[kvp];
                    }
                }
                else
                {
                    // GetValue is called without index arguments, so a type exposing an indexer
                    // property would throw here rather than be skipped.
                    foreach (var prop in item.GetType().GetProperties())
                    {
                        var value = prop.GetValue(item);
                        expandoDict.Add(prop.Name, value);
                    }
                }
                expandoObjectList.Add(expando);
            }

            return expandoObjectList;
        }
        /// <summary>
        /// Since the input is typed as ExpandoObject, every non-null entry takes the first branch.
        /// The returned copies are typed as dynamic, so callers can read keys with member syntax
        /// such as row.Name.
        /// </summary>
        public List<dynamic> ConvertExpandoListToDynamicList(List<ExpandoObject> expandoObjectList)
        {
            var dynamicList = new List<dynamic>();
            foreach (var item in expandoObjectList)
            {
                var expando = new ExpandoObject();
                var expandoDict = expando as IDictionary<string, object>;

                if (item is ExpandoObject)
                {
                    var dict = item as IDictionary<string, object>;
                    foreach (var kvp in dict.Keys)
                    {
                        expandoDict[kvp] = dict[kvp];
                    }
                }
                else
                {
                    foreach (System.Reflection.PropertyInfo prop in item.GetType().GetProperties())
                    {
                        var value = prop.GetValue(item);
                        expandoDict.Add(prop.Name, value);
                    }
                }
                dynamicList.Add(expando);
            }

            return dynamicList;
        }
    }
}
