/*
 * Turns an object's public properties into dictionaries keyed by property name, one holding
 * display names and one holding current values. Both read the properties of the runtime type from
 * model.GetType() rather than T. A null model throws NullReferenceException on the first GetType
 * call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Utility.SerializationFxm
{
    public class ForeachClass
    {
        #region

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Dictionary<string, string> ForeachClassPropertiesName<T>(T model)//返回属性别名
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            
            for (int i = 0; i < model.GetType().GetProperties().Length; i++)
            {
                
                string name = model.GetType().GetProperties()[i].Name;
                // Looks the property up again by name through TypeDescriptor and reads the
                // DisplayName of its DisplayNameAttribute.
                string value = ((DisplayNameAttribute)TypeDescriptor.GetProperties(model)[name].Attributes[typeof(DisplayNameAttribute)]).DisplayName;
                // Add throws ArgumentException if two properties share a name, as when a derived
                // class hides one with new.
                dic.Add(name, value);
            }
            return dic;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Dictionary<string, object> ForeachClassProperties<T>(T model)//返回属性值
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            for (int i = 0; i < model.GetType().GetProperties().Length; i++)
            {
                
                string name = model.GetType().GetProperties()[i].Name;
                // GetValue with a null index argument throws for an indexer property, because an
                // indexer needs an index.
                object value = model.GetType().GetProperties()[i].GetValue(model, null);
                dic.Add(name, value);
            }
            return dic;
        }

        #endregion
    }
}
