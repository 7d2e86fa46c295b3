// Stand-in for Volo.Abp.VirtualFileSystem: the module whose options collect the modules' embedded file sets.
using Volo.Abp.Modularity;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemModule : AbpModule
    {
    }

    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
    }
}
