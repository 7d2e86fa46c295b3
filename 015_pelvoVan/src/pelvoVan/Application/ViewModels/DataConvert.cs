/*
 * Reads a named property of a MaterialParameter by reflection, turning values of six enum types
 * into their integer values and returning any other value unchanged.
 */
using pelvoVan.Domain.Entities;
using pelvoVan.Application.Enums;
using pelvoVan.Domain.Enums;
using System;
using System.Reflection;
using System.Xml.Serialization;

namespace pelvoVan.Application.ViewModels
{
    public class DataConvert
    {
        /// <summary>
        /// Scans the public properties for an exact, case-sensitive name match; if no property
        /// matches, returns an empty string instead of null, so callers can get either a string or
        /// a property's value.
        /// </summary>
        public static object GetFieldValue(MaterialParameter entity, string name)
        {
            foreach (PropertyInfo p in typeof(MaterialParameter).GetProperties())
            {
                if (p.Name == name)
                {
                    if (p.PropertyType == typeof(Unit))
                    {
                        // Each enum value goes through ToString and then Enum.Parse back to an
                        // int; an undefined numeric value turns into a digit string, which Parse
                        // also accepts.
                        return GetFieldValue<Unit>(p.GetValue(entity, null).ToString());
                    }
                    else if (p.PropertyType == typeof(AutoWay))
                    {
                        return GetFieldValue<AutoWay>(p.GetValue(entity, null).ToString());
                    }
                    else if (p.PropertyType == typeof(Position))
                    {
                        return GetFieldValue<Position>(p.GetValue(entity, null).ToString());
                    }
                    else if (p.PropertyType == typeof(Pattern))
                    {
                        return GetFieldValue<Pattern>(p.GetValue(entity, null).ToString());
                    }
                    else if (p.PropertyType == typeof(Speed))
                    {
                        return GetFieldValue<Speed>(p.GetValue(entity, null).ToString());
                    }
                    else if (p.PropertyType == typeof(Status))
                    {
                        return GetFieldValue<Status>(p.GetValue(entity, null).ToString());
                    }
                    else
                    {
                        // Other property types are returned boxed as they are and may be null.
                        return p.GetValue(entity, null);
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Enum.Parse returns a boxed T, so this cast to int only works when T's underlying type is
        /// int.
        /// </summary>
        private static int GetFieldValue<T>(string enumValue)
        {
            return (int)Enum.Parse(typeof(T), enumValue);
        }
    }
}
