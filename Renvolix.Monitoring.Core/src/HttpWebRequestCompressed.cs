/*
 * Wraps an HttpWebRequest behind the WebRequest base type so that request bodies go out compressed
 * and compressed replies are read back unpacked. Nearly every member forwards straight to the
 * wrapped request. The exception is the body stream: GetRequestStream and EndGetRequestStream wrap
 * it in a compressor chosen by options. Replies need no handling here, because the constructor
 * tells the inner request to decompress them itself. Callers must write the body and close the
 * returned stream before asking for the response, since closing the compressor writes its final
 * bytes.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net;

namespace Renvolix.Monitoring.Core
{
    /// <summary>
    /// Request wrapper that Api and Report return from GetWebRequest when Cache.UseGZip is on: the SOAP request body
    /// is written compressed (the caller has set Content-Encoding: gzip) and compressed replies are unpacked.
    /// </summary>
    public class HttpWebRequestCompressed : WebRequest
    {
        /// <summary>
        /// Inner request that does the network work; the forwarded properties read and write it
        /// directly, so settings made through the wrapper land on it.
        /// </summary>
        private readonly HttpWebRequest request;

        private readonly CompressOptions options;

        public HttpWebRequestCompressed(HttpWebRequest request, CompressOptions options = CompressOptions.GZip)
        {
            this.request = request;
            this.options = options;
            // This also makes the inner request advertise gzip and deflate in Accept-Encoding and
            // unpack matching replies, so GetResponse and EndGetResponse can pass responses
            // through untouched.
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
        }

        private Stream Compress(Stream stream)
        {
            // Any options value other than GZip or Deflate returns the network stream itself, so
            // the body is sent uncompressed.
            if (options == CompressOptions.GZip)
                return new GZipStream(stream, CompressionMode.Compress);
            if (options == CompressOptions.Deflate)
                return new DeflateStream(stream, CompressionMode.Compress);
            return stream;
        }

        public override string Method { get { return request.Method; } set { request.Method = value; } }

        public override string ContentType { get { return request.ContentType; } set { request.ContentType = value; } }

        /// <summary>
        /// The setter drops the value, so the inner request never announces a length measured on
        /// the uncompressed body; that length would not match the compressed bytes actually
        /// written.
        /// </summary>
        public override long ContentLength { get { return request.ContentLength; } set { } }

        public override WebHeaderCollection Headers { get { return request.Headers; } set { request.Headers = value; } }

        public override Uri RequestUri { get { return request.RequestUri; } }

        public override int Timeout { get { return request.Timeout; } set { request.Timeout = value; } }

        public override ICredentials Credentials { get { return request.Credentials; } set { request.Credentials = value; } }

        public override bool UseDefaultCredentials { get { return request.UseDefaultCredentials; } set { request.UseDefaultCredentials = value; } }

        public override bool PreAuthenticate { get { return request.PreAuthenticate; } set { request.PreAuthenticate = value; } }

        public override IWebProxy Proxy { get { return request.Proxy; } set { request.Proxy = value; } }

        public override string ConnectionGroupName { get { return request.ConnectionGroupName; } set { request.ConnectionGroupName = value; } }

        public override Stream GetRequestStream()
        {
            return Compress(request.GetRequestStream());
        }

        public override IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            // The raw stream is wrapped only in EndGetRequestStream, so the asynchronous path also
            // hands out a compressing stream.
            return request.BeginGetRequestStream(callback, state);
        }

        public override Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            return Compress(request.EndGetRequestStream(asyncResult));
        }

        public override WebResponse GetResponse()
        {
            return request.GetResponse();
        }

        public override IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            return request.BeginGetResponse(callback, state);
        }

        public override WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            return request.EndGetResponse(asyncResult);
        }

        public override void Abort()
        {
            request.Abort();
        }
    }
}
