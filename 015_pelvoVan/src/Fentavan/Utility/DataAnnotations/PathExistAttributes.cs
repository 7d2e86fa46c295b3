using System;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace Fentavan.Utility.DataAnnotations
{
    /// <summary>
    /// A folder path that must exist on this machine; an empty value passes (Required refuses it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DirectoryExistAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var path = value as string;
            return string.IsNullOrWhiteSpace(path) || Directory.Exists(path);
        }
    }

    /// <summary>
    /// A file path that must exist on this machine; an empty value passes (Required refuses it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FileExistAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            var path = value as string;
            return string.IsNullOrWhiteSpace(path) || File.Exists(path);
        }
    }
}
