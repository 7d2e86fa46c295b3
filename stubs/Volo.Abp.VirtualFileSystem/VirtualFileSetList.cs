// Stand-in for Volo.Abp.VirtualFileSystem: embedded file sets; an assembly's resources whose logical
// names are paths (e.g. "Localization/BasicSetup/en.json") are its virtual files, and so are those
// named "<base namespace>.Folder.File.ext" when the set is added with a base namespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<EmbeddedFileSet>
    {
        /// <summary>
        /// Unlike ABP's AddEmbedded, no base folder can be given, and a set already present for the
        /// same assembly and namespace is not added again.
        /// </summary>
        public void AddEmbedded<T>(string baseNamespace = null)
        {
            var assembly = typeof(T).Assembly;
            if (!this.Any(s => s.Assembly == assembly && s.BaseNamespace == baseNamespace))
            {
                Add(new EmbeddedFileSet(assembly, baseNamespace));
            }
        }
    }

    public class EmbeddedFileSet
    {
        public Assembly Assembly { get; }

        public string BaseNamespace { get; }

        public EmbeddedFileSet(Assembly assembly, string baseNamespace = null)
        {
            Assembly = assembly;
            BaseNamespace = baseNamespace;
        }

        /// <summary>Virtual path ("/Localization/X/en.json") and resource name of each file.</summary>
        public IEnumerable<KeyValuePair<string, string>> Files =>
            Assembly.GetManifestResourceNames()
                .Select(n => new KeyValuePair<string, string>(ToPath(n), n))
                .Where(p => p.Key != null);

        private string ToPath(string resourceName)
        {
            if (resourceName.Contains("/") || resourceName.Contains("\\"))
            {
                return VirtualPath.Normalize(resourceName);
            }
            if (BaseNamespace == null || !resourceName.StartsWith(BaseNamespace + "."))
            {
                return null;
            }
            // Folders are the dotted names before the file name and its extension.
            var parts = resourceName.Substring(BaseNamespace.Length + 1).Split('.');
            return parts.Length < 2
                ? null
                : VirtualPath.Normalize(string.Join("/", parts.Take(parts.Length - 2)) + "/" + parts[parts.Length - 2] + "." + parts[parts.Length - 1]);
        }
    }

    internal static class VirtualPath
    {
        public static string Normalize(string path) => "/" + path.Replace('\\', '/').Trim('/');
    }

    public class EmbeddedVirtualFileInfo : IFileInfo
    {
        private readonly Assembly _assembly;
        private readonly string _resourceName;

        public EmbeddedVirtualFileInfo(Assembly assembly, string resourceName, string virtualPath)
        {
            _assembly = assembly;
            _resourceName = resourceName;
            PhysicalPath = virtualPath;
            Name = virtualPath.Substring(virtualPath.LastIndexOf('/') + 1);
        }

        public bool Exists => true;
        public long Length { get { using (var s = CreateReadStream()) return s.Length; } }
        public string PhysicalPath { get; }
        public string Name { get; }
        public DateTimeOffset LastModified => DateTimeOffset.MinValue;
        public bool IsDirectory => false;

        public Stream CreateReadStream() => _assembly.GetManifestResourceStream(_resourceName);
    }
}
