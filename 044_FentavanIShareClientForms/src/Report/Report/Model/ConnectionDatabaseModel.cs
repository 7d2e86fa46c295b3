/*
 * Serialization contracts that carry a connection together with its SQL items and their results.
 * The names on the wire are the DataMember names, not the property names. Each item pairs a
 * query's SQL, name and SqlId with its filter values as a string, the returned DataTable and a
 * total count. Items starts as an empty list, and FilterNameValue holds one name with an untyped
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Fentavan.iShare.Client.Forms.Report.Report.Model
{
    [DataContract]
    public class ConnectionDatabaseModel
    {
        [DataMember(Name = "connection")]
        public virtual string Connection { get; set; }

        [DataMember(Name = "items")]
        public virtual List<ConnectionDatabaseModelItem> Items { get; set; } = new List<ConnectionDatabaseModelItem>();
    }

    [DataContract]
    public class ConnectionDatabaseModelItem
    {
        [DataMember(Name = "sql")]
        public virtual string Sql { get; set; }

        [DataMember(Name = "name")]
        public virtual string Name { get; set; }

        [DataMember(Name = "sqlId")]
        public virtual Guid SqlId { get; set; }

        [DataMember(Name = "nameValues")]
        public string NameValues { get; set; }

        [DataMember(Name = "result")]
        public DataTable Result { get; set; }


        [DataMember(Name = "totalcount")]
        public int TotalCount { get; set; }
    }

    public class FilterNameValue
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

}
