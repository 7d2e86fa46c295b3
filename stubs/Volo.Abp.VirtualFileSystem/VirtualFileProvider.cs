// Stand-in for Volo.Abp.VirtualFileSystem: serves the files of every embedded file set by virtual path.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.VirtualFileSystem
{
    public interface IVirtualFileProvider : IFileProvider
    {
    }

    public class VirtualFileProvider : IVirtualFileProvider, ISingletonDependency
    {
        private readonly AbpVirtualFileSystemOptions _options;

        public VirtualFileProvider(IOptions<AbpVirtualFileSystemOptions> options)
        {
            _options = options.Value;
        }

        private IEnumerable<IFileInfo> AllFiles() =>
            _options.FileSets.SelectMany(s => s.Files.Select(f => (IFileInfo)new EmbeddedVirtualFileInfo(s.Assembly, f.Value, f.Key)));

        public IFileInfo GetFileInfo(string subpath)
        {
            var path = VirtualPath.Normalize(subpath);
            return AllFiles().LastOrDefault(f => f.PhysicalPath == path) ?? new NotFoundFileInfo(subpath);
        }

        public IDirectoryContents GetDirectoryContents(string subpath)
        {
            // Only files directly under the folder are listed, with no subfolder entries, unlike
            // ABP's provider, which lists folders as well.
            var prefix = VirtualPath.Normalize(subpath).TrimEnd('/') + "/";
            var files = AllFiles()
                .Where(f => f.PhysicalPath.StartsWith(prefix) && f.PhysicalPath.IndexOf('/', prefix.Length) < 0)
                .ToList();
            return new FileList(files);
        }

        public IChangeToken Watch(string filter) => NullChangeToken.Singleton;

        private class FileList : IDirectoryContents
        {
            private readonly List<IFileInfo> _files;
            public FileList(List<IFileInfo> files) { _files = files; }
            public bool Exists => _files.Count > 0;
            public IEnumerator<IFileInfo> GetEnumerator() => _files.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        }
    }
}
