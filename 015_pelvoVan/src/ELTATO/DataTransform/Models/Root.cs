/*
 * Plain data classes marked Serializable, with public get/set properties and no logic. Root is the
 * top-level container: a partner order, parameter models, design data, assembly models, audit
 * design orders, an audit order, a Resource catalog and tool types. Resource groups four catalog
 * lists (profiles, textures, models, patterns) whose entries carry goods identifiers, names, codes
 * and flags. EdgeItem describes a segment by two Points and a length.
 */
using System;

namespace ELTATO.DataTransform.Models
{
    [Serializable]
    public class Resource
    {
        /// <summary>
        /// None of these lists has an initializer, so each stays null until assigned and callers
        /// must check before iterating.
        /// </summary>
        public System.Collections.Generic.List<ProfilesItem> profiles { get; set; }
        public System.Collections.Generic.List<TexturesItem> textures { get; set; }
        public System.Collections.Generic.List<ModelsItem> models { get; set; }
        public System.Collections.Generic.List<PatternsItem> patterns { get; set; }
    }

    [Serializable]
    public class TexturesItem
    {
        public string obsBrandGoodId { get; set; }
        public string brandGoodCode { get; set; }
        public string brandGoodName { get; set; }
        /// <summary>
        /// Value-type members such as this id and the bool flags read 0 or false when never set,
        /// which looks the same as an explicit value.
        /// </summary>
        public int prodCatId { get; set; }
        public bool available { get; set; }
        public string obsAccountId { get; set; }
        public string brandName { get; set; }
        public string seriesTagName { get; set; }
        public bool onSale { get; set; }
    }

    [Serializable]
    public class ModelsItem
    {
        public string obsBrandGoodId { get; set; }
        public string brandGoodCode { get; set; }
        public string brandGoodName { get; set; }
        public int prodCatId { get; set; }
        public bool available { get; set; }
        public string customCode { get; set; }
        public string obsAccountId { get; set; }
        public string brandName { get; set; }
        public string seriesTagName { get; set; }
        public bool onSale { get; set; }
        public bool billOutput { get; set; }
    }

    [Serializable]
    public class PatternsItem
    {
        public string id { get; set; }
        public string number { get; set; }
        public string obsBrandGoodId { get; set; }
        public string brandGoodName { get; set; }
        public string obsRootAccountId { get; set; }
        public string brandGoodCode { get; set; }
    }

    [Serializable]
    public class Root
    {
        public PartnerOrder partnerOrder { get; set; }

        public System.Collections.Generic.List<ParamModel> paramModel { get; set; }

        public DesignData designData { get; set; }

        public System.Collections.Generic.List<AssemblyModelsItem> assemblyModels { get; set; }

        public System.Collections.Generic.List<pelvoVan.Application.Models.AuditDesignOrdersItem> auditDesignOrders { get; set; }

        public pelvoVan.Application.Models.Auditorder auditOrder { get; set; }

        public Resource resource { get; set; }

        /// <summary>
        /// Null by default like the other reference members.
        /// </summary>
        public int[] toolTypes { get; set; }
    }

    [Serializable]
    public class EdgeItem
    {
        public Points start { get; set; }
        public Points end { get; set; }
        /// <summary>
        /// Stored on its own; nothing here keeps it in step with start and end.
        /// </summary>
        public float length { get; set; }
    }
}
