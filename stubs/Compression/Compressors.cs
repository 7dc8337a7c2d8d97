// Stands in for Microsoft.AspNet.WebApi.MessageHandlers.Compression's compressors (gzip, deflate).
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace Microsoft.AspNet.WebApi.MessageHandlers.Compression.Interfaces
{
    public interface ICompressor
    {
        string EncodingType { get; }
        Task<long> Compress(Stream source, Stream destination);
    }
}

namespace Microsoft.AspNet.WebApi.MessageHandlers.Compression.Compressors
{
    using Microsoft.AspNet.WebApi.MessageHandlers.Compression.Interfaces;

    public abstract class BaseCompressor : ICompressor
    {
        public abstract string EncodingType { get; }

        protected abstract Stream CreateCompressionStream(Stream output);

        public async Task<long> Compress(Stream source, Stream destination)
        {
            long start = destination.CanSeek ? destination.Position : 0;
            using (var zip = CreateCompressionStream(destination))
                await source.CopyToAsync(zip);
            return destination.CanSeek ? destination.Position - start : 0;
        }
    }

    public class GZipCompressor : BaseCompressor
    {
        public override string EncodingType => "gzip";

        protected override Stream CreateCompressionStream(Stream output) => new GZipStream(output, CompressionMode.Compress, true);
    }

    public class DeflateCompressor : BaseCompressor
    {
        public override string EncodingType => "deflate";

        protected override Stream CreateCompressionStream(Stream output) => new DeflateStream(output, CompressionMode.Compress, true);
    }
}
