/*
 * Performs one HTTP POST round trip. The body is a 4-byte length, then a JSON document of that
 * many bytes, then the raw content of any blobs, back to back. Each serializer gets its own
 * CachedBlobIndex in its streaming context. After serializing, the sender streams the blobs found
 * in that index; after deserializing, the reader turns each transport index recorded there into a
 * blob over the next bytes of the response. Blob order and lengths therefore must agree on both
 * sides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using LorreNor.Shared;
using System.IO;

namespace LorreNor.GenericPlatform.Automation
{
    class HttpInvoker
    {
        readonly GalveBex.BlobInfrastructure.ICachedBlobService cachedBlobService;

        public HttpInvoker(GalveBex.BlobInfrastructure.ICachedBlobService cachedBlobService)
        {
            this.cachedBlobService = cachedBlobService;
        }

        /// <summary>
        /// A new CachedBlobIndex per serializer keeps the blobs of one message apart from any
        /// other. The index is reached later through serializer.Context.Context.
        /// </summary>
        internal static JsonSerializer CreateJsonSerializer()
        {
            var jsonSerializerSettings = new JsonSerializerSettings();
            jsonSerializerSettings.Converters.Add(new CachedBlobJsonConverter());
            jsonSerializerSettings.Context = new StreamingContext(StreamingContextStates.Other, new CachedBlobIndex());

            return JsonSerializer.Create(jsonSerializerSettings);
        }

        static HttpWebResponse SendHttpRequest<TRequest>(string url, TRequest request)
        {
            // Chunked sending with write buffering off lets the body be streamed without a
            // Content-Length while blob bytes are copied straight into the request stream.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/octet-stream";
            webRequest.SendChunked = true;
            webRequest.AllowWriteStreamBuffering = false;

            var serializer = CreateJsonSerializer();

            using (var requestStream = webRequest.GetRequestStream())
            {
                // The JSON is first written to memory because its byte count must be sent before
                // it.
                using (var buffer = new MemoryStream())
                {
                    // CloseOutput is false, so disposing the writer leaves the buffer open for the
                    // length and copy steps.
                    using (var writer = new JsonTextWriter(new StreamWriter(buffer)) { CloseOutput = false })
                    {
                        serializer.Serialize(writer, request, typeof(TRequest));
                        writer.Flush();
                    }

                    // The prefix is the JSON length as an int in the machine's byte order. A
                    // 300-byte JSON body gives four bytes encoding 300, followed by the 300 bytes.
                    byte[] length = BitConverter.GetBytes((int)buffer.Length);
                    requestStream.Write(length, 0, length.Length);

                    // Rewinding after the write is needed, otherwise CopyTo would copy nothing.
                    buffer.Position = 0;
                    buffer.CopyTo(requestStream);

                    // Blobs put in the index during serialization follow the JSON in index order,
                    // with no separators. The receiver relies on the lengths carried in the JSON
                    // to split them.
                    var index = (CachedBlobIndex)serializer.Context.Context;
                    foreach (var blob in index)
                    {
                        using (var stream = blob.OpenRead())
                            stream.CopyTo(requestStream);
                    }
                }
            }

            return (HttpWebResponse)webRequest.GetResponse();
        }

        /// <summary>
        /// Returns the deserialized response. On a WebException the error response is disposed and
        /// the original exception is rethrown with its stack intact.
        /// </summary>
        public TResponse Invoke<TRequest, TResponse>(string url, TRequest request)
        {
            try
            {
                TResponse userData;

                using (var response = SendHttpRequest(url, request))
                {
                    userData = GetResponse<TResponse>(response);
                    response.Close();
                }

                return userData;
            }
            catch (WebException e)
            {
                DisposeHelpers.SafeDispose(e.Response);

                throw;
            }
        }

        /// <summary>
        /// Reads the 4-byte length, deserializes exactly that span as JSON, then rebuilds the
        /// trailing blobs in the order their transport indexes were recorded.
        /// </summary>
        TResponse GetResponse<TResponse>(HttpWebResponse response)
        {
            var stream = response.GetResponseStream();

            // A missing stream and a prefix shorter than four bytes both raise
            // ScriptRemoteExecutionException.
            if (stream == null)
                throw new ScriptRemoteExecutionException("Не удалось выполнить удаленное исполнение скрипта. Сервер не вернул результат.");

            using (var input = new RemoteStreamReader(stream))
            {
                byte[] lengthBuffer = new byte[4];
                int numRead = input.ReadBlock(lengthBuffer, 0, lengthBuffer.Length);

                if (numRead != 4)
                    throw new ScriptRemoteExecutionException("Не удалось выполнить удаленное исполнение скрипта. Сервер не вернул результат.");

                int length = BitConverter.ToInt32(lengthBuffer, 0);

                TransportSubStream subStream = new TransportSubStream(stream, length);

                var serializer = CreateJsonSerializer();
                using (var reader = new JsonTextReader(new StreamReader(subStream)) { CloseInput = true })
                {
                    var result = serializer.Deserialize<TResponse>(reader);

                    var index = (CachedBlobIndex)serializer.Context.Context;
                    // Each blob wraps the next BlobLength bytes of the same response stream, so
                    // blobs must be taken in the sender's order. A wrong length shifts every later
                    // blob.
                    foreach (var x in index.GetTransportIndexes())
                    {
                        index.AddParsedBlob(cachedBlobService.CreateStreamBlob(new TransportSubStream(stream, x.BlobLength), new GalveBex.BlobInfrastructure.CachedBlobInfo(x.BlobName, x.Extension, x.CreateDateUtc, x.ModifyDateUtc), GalveBex.BlobInfrastructure.CachedBlobBuildMode.OpenSequentally, -1));
                    }

                    return result;
                }
            }
        }
    }
}
