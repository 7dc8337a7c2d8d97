// Stands in for Microsoft.AspNet.WebApi.MessageHandlers.Compression.ServerCompressionHandler: compresses responses per Accept-Encoding.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNet.WebApi.MessageHandlers.Compression.Interfaces;

namespace Microsoft.AspNet.WebApi.MessageHandlers.Compression
{
    public class ServerCompressionHandler : DelegatingHandler
    {
        private readonly ICompressor[] compressors;
        private readonly int contentSizeThreshold;

        public ServerCompressionHandler(params ICompressor[] compressors) : this(860, compressors)
        {
        }

        /// <param name="contentSizeThreshold">Responses smaller than this many bytes stay uncompressed.</param>
        public ServerCompressionHandler(int contentSizeThreshold, params ICompressor[] compressors)
        {
            this.contentSizeThreshold = contentSizeThreshold;
            this.compressors = compressors;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken);
            var content = response.Content;
            if (content == null || content.Headers.ContentEncoding.Any()) return response;

            var compressor = request.Headers.AcceptEncoding
                .Where(e => e.Quality != 0)
                .OrderByDescending(e => e.Quality ?? 1)
                .Select(e => compressors.FirstOrDefault(c => string.Equals(c.EncodingType, e.Value, StringComparison.OrdinalIgnoreCase))
                             ?? (e.Value == "*" ? compressors.FirstOrDefault() : null))
                .FirstOrDefault(c => c != null);
            if (compressor == null) return response;

            var body = await content.ReadAsByteArrayAsync();
            if (body.Length < contentSizeThreshold) return response;

            var packed = new MemoryStream();
            await compressor.Compress(new MemoryStream(body), packed);
            var compressed = new ByteArrayContent(packed.ToArray());
            foreach (var h in content.Headers.Where(h => !h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)))
                compressed.Headers.TryAddWithoutValidation(h.Key, h.Value);
            compressed.Headers.ContentEncoding.Add(compressor.EncodingType);
            response.Content = compressed;
            response.Headers.Vary.Add("Accept-Encoding");
            return response;
        }
    }
}
