// Stands in for the Volo.Abp.VirtualFileSystem package, which is not served: the file sets that
// modules embed their files into.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}
