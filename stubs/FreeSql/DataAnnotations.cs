// Stand-in for FreeSql: the attributes that map an entity class to its table and key column.
using System;

namespace FreeSql.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public bool IsIdentity { get; set; }
        public bool IsPrimary { get; set; }
    }
}
