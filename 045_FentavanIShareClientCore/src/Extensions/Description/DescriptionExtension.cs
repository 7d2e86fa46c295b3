using System;

namespace Fentavan.IShare.Client.Core.Extensions.Description
{
   public static class DescriptionExtension
    {
        /// <summary>
        /// 枚举获取描述
        /// </summary>
        /// <param name="em"></param>
        /// <returns></returns>
        public static string GetDescription(this Enum em)
        {
            // Uses the enum field of the same name; a value with no named field, such as a
            // combined flag, has no field and gives its ToString() text.
            System.Reflection.FieldInfo field = em.GetType().GetField(em.ToString());
            return field == null ? em.ToString() : GetDescription(field);
        }
        /// <summary>
        /// 枚举获取显示名字
        /// </summary>
        /// <param name="em"></param>
        /// <returns></returns>
        public static string GetDisplayName(this Enum em)
        {
            System.Reflection.FieldInfo field = em.GetType().GetField(em.ToString());
            return field == null ? em.ToString() : GetDisplayName(field);
        }
        /// <summary>
        /// 获取类的描述
        /// </summary>
        /// <param name="type"></param>
        /// <param name="proName"></param>
        /// <returns></returns>
        public static string GetDescription(this Type type,string proName)
        {
            // If no public property has this name, the name itself is returned.
            System.Reflection.PropertyInfo propInfo = type.GetProperty(proName);
            string desc = proName;
            if (propInfo!=null)
            {
                desc = GetDescription(propInfo);
            }
            return desc;
        }
        /// <summary>
        /// 获取类的显示名字
        /// </summary>
        /// <param name="type"></param>
        /// <param name="proName"></param>
        /// <returns></returns>
        public static string GetDisplayName(this Type type, string proName)
        {
            System.Reflection.PropertyInfo propInfo = type.GetProperty(proName);
            string desc = proName;
            if (propInfo != null)
            {
                desc = GetDisplayName(propInfo);
            }
            return desc;
        }
        /// <summary>
        /// 获取成员字段的说明
        /// </summary>
        /// <param name="info">成员的info</param>
        /// <returns></returns>
        public static string GetDescription(this System.Reflection.MemberInfo info)
        {
            // Only attributes declared on this member count; inherited ones are ignored.
            System.ComponentModel.DescriptionAttribute[] attrs = (System.ComponentModel.DescriptionAttribute[])info.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            string desc = info.Name;
            // With several attributes the last one wins; with none the member name is used.
            foreach (var attr in attrs)
            {
                desc = attr.Description;
            }
            return desc;
        }
        /// <summary>
        /// 获取成员字段显示名称
        /// </summary>
        /// <param name="info">成员的info</param>
        /// <returns></returns>
        public static string GetDisplayName(this System.Reflection.MemberInfo info)
        {
            // The display name falls back to the member name in the same way as the description.
            System.ComponentModel.DisplayNameAttribute[] attrs = (System.ComponentModel.DisplayNameAttribute[])info.GetCustomAttributes(typeof(System.ComponentModel.DisplayNameAttribute), false);
            string desc = info.Name;
            foreach (var attr in attrs)
            {
                desc = attr.DisplayName;
            }
            return desc;
        }
        
    }

}
