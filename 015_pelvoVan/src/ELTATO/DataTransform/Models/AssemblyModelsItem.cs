/*
 * Serializable data holder for one assembly model entry: its type, constant parameters, position,
 * rotation, size, price, name, id, and related goods and parameter-model ids. It has no behaviour
 * of its own.
 */
using System;
using System.Collections.Generic;
using Fentavan.Utility.Extensions;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class AssemblyModelsItem
    {
        public string assemblyModelType { get; set; }
        public List<ConstParametersItem> parameters { get; set; }
        public Position position { get; set; }
        public string obsBrandGoodId { get; set; }
        public List<string> paramModelIds { get; set; }
        public Rotate rotate { get; set; }
        public string price { get; set; }
        public string obsCollectBrandGoodId { get; set; }
        public string name { get; set; }
        public Size size { get; set; }
        public string id { get; set; }

    }
}
