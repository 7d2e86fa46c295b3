/*
 * Copies objects: DeepClone round-trips a value through XML serialization in memory, while
 * CopyList builds a new list holding the same element references.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.IO;

namespace DataSign.Helpers {
    internal class CloneHelper {
        /// <summary>
        /// T must be serializable by XmlSerializer, so only its public serializable state reaches
        /// the copy.
        /// </summary>
        public static T DeepClone<T>(T source) {
            using (MemoryStream stream = new MemoryStream()) {

                XmlSerializer serializer =
                  new XmlSerializer(typeof(T));
                serializer.Serialize(stream, source);
                // Rewinding is needed because deserializing from the end of the stream would find
                // no data.
                stream.Seek(0, SeekOrigin.Begin);
                object result = serializer.Deserialize(stream);
                stream.Close();
                return (T)result;
            }
        }

        public static List<object> CopyList(List<object> source) {
            object[] items = new Object[source.Count];
            source.CopyTo(items);
            return items.ToList();
        }

    }
}
