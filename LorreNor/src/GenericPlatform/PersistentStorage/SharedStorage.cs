/*
 * Implements the shared storage interface as a client of a remote HTTP service, one instance per
 * four-character storage code. Each operation picks a server from the catalog entries registered
 * under "shasto" in rotation, appends the storage code and an operation path, sends the request
 * and turns the JSON reply into container or entry objects, with Unix-second times converted to
 * UTC. Almost every call runs the same loop of up to ten attempts with a short spin between them,
 * then rethrows the last exception. Writing an entry is a sequence: CreateEntry returns a dynamic
 * token, each SaveEntryBlock returns a replacement token that the next call must use, and
 * CommitEntry or CompleteEntry finishes it. Token parsing and formatting only wrap and unwrap
 * strings, so no token content is checked locally.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using LorreNor.GenericPlatform;
using LorreNor.Instrumentation;
using LorreNor.Shared;
using Newtonsoft.Json;
using LorreNor.SharedStorage;
using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.PersistentStorage
{
	/// <summary>
	/// Holds only the storage code and the blob service taken at construction; the server rotation
	/// counter is static, so all instances share it.
	/// </summary>
	sealed class SharedStorage : ISharedStorage
	{
		/// <summary>
		/// Chunk size for uploads in SaveEntry: each read of at most 65536 bytes becomes one
		/// SaveEntryBlock request, so a 150000-byte blob is sent as 65536 + 65536 + 18928.
		/// </summary>
		const int EntryBlockSize = 65536;
		/// <summary>
		/// Shared round-robin counter across all instances and threads; only changed through
		/// Interlocked.Increment in GetServiceUri.
		/// </summary>
		static int invokerIndex;

		/// <summary>
		/// Used only to turn the entry filter JSON into bytes for the Base64 header; GetBytes does
		/// not add the byte order mark, so the header carries plain UTF-8 JSON.
		/// </summary>
		static readonly UTF8Encoding Utf8 = new UTF8Encoding( true );

		readonly ICachedBlobService cachedBlobService;
		readonly String storageCode;

		/// <summary>
		/// Takes the ICachedBlobService from the given services; it is used only by ReadEntry.
		/// </summary>
		public SharedStorage( String storageCode, IReadOnlyServiceCollection services )
		{
			if( String.IsNullOrWhiteSpace( storageCode ) )
				throw new ArgumentException( "Value cannot be null or whitespace.", nameof( storageCode ) );

			// The code becomes the last path segment of every request URL, so it must be exactly
			// four characters; for example "AB12" is accepted and "AB1" throws.
			if( storageCode.Length != 4 )
				throw new ArgumentException( String.Format( "Передан неверный код автономного хранилища [{0}].", storageCode ), nameof( storageCode ) );

			this.storageCode = storageCode;
			cachedBlobService = services.Get<ICachedBlobService>();
		}

		/// <summary>
		/// Builds the base URL for one request: the preferred URL when given, otherwise the next
		/// catalog server in rotation, then a slash if missing and the storage name.
		/// </summary>
		static String GetServiceUri( String storageName, String preferredUrl = null )
		{
			// The catalog is read again on every call, so servers added or removed take effect on
			// the next request or retry.
			var invokers = GenericWebServiceCatalog.GetServiceInvokers( "shasto" ).ToArray();

			if( invokers.Length == 0 )
				throw new SharedStorageUnavailableException( String.Format( "Нет серверов, обслуживающих автономное хранилище [{0}]", storageName ) );

			String serviceUri;

			// A preferred URL skips rotation entirely but still gets the slash and storage name
			// appended below.
			if( !String.IsNullOrWhiteSpace( preferredUrl ) )
			{
				serviceUri = preferredUrl;
			}
			else
			{
				// Rotation example: with three servers and the counter at 4, the increment returns
				// 5 and 5 % 3 selects index 2; concurrent callers each get a different counter
				// value.
				var index = Math.Abs( Interlocked.Increment( ref invokerIndex ) ) % invokers.Length;
				var invoker = invokers[ index ];
				if( invoker == null )
					throw new SharedStorageUnavailableException( String.Format( "Нет серверов, обслуживающих автономное хранилище [{0}]", storageName ) );

				serviceUri = invoker.Uri.AbsoluteUri;
			}

			// Ensures exactly one slash before the storage name when the server address lacks a
			// trailing slash; an address that already ends in one is left as is.
			if( serviceUri[ serviceUri.Length - 1 ] != '/' )
			{
				serviceUri += "/";
			}

			serviceUri += storageName;
			return serviceUri;
		}

		/// <summary>
		/// Asks the service to create a container and returns its info with an empty entry list;
		/// the reply's creation time is used as both creation and last change time.
		/// </summary>
		StoredContainerInfo ISharedStorage.CreateContainer( StoredContainerMetadata metadata )
		{
			var self = (ISharedStorage)this;
			// Up to ten attempts; any exception, including parse or argument errors that will fail
			// the same way again, is caught and retried.
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					String accessToken = null;
					// The container access token is optional; without one the request carries a
					// null token.
					if( metadata.ContainerAccessToken != null ) accessToken = self.ConvertAccessTokenToString( metadata.ContainerAccessToken );

					var request = new ContainerRequest
					{
						ExpirationTime = metadata.ExpirationDateUtc.ToUnixTime(),
						AccessToken = accessToken
					};

					// A new server is chosen per attempt, so a retry after a failure usually goes
					// to a different server.
					var serviceUri = GetServiceUri( storageCode );

					var restRequest = HttpRestRequest.CreatePost( serviceUri );
					restRequest.SetBody( request );

					var response = restRequest.Execute<CreateContainerResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					var responseContent = response.ResponseObject;

					StoredContainerToken token;

					// Token parsing always succeeds here, so this throw only guards against a
					// future stricter parser.
					if( !self.TryParseContainerToken( responseContent.ContainerToken, out token ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения токена контейнера: [" + responseContent.ContainerToken + "]" );

					var expirationTime = DateTimeOffset.FromUnixTimeSeconds( responseContent.ExpirationTime ).UtcDateTime;
					var createTime = DateTimeOffset.FromUnixTimeSeconds( responseContent.CreationTime ).UtcDateTime;
					var newMetadata = new StoredContainerMetadata( expirationTime, responseContent.MetadataVersion, createTime, false );
					var result = new StoredContainerInfo( token, newMetadata, new StoredEntryInfo[] { }, createTime, createTime );

					return result;
				}
				catch( Exception ex )
				{
					// Waits only a short busy spin on the CPU between attempts, not a timed sleep,
					// so ten failures happen almost back to back.
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			// Reached only after all ten attempts failed; the caller sees the exception of the
			// final attempt.
			throw lastException;
		}

		/// <summary>
		/// Sends the current metadata version with the container and access tokens in the query,
		/// and the new expiry and access token in the body.
		/// </summary>
		bool ISharedStorage.TryUpdateContainerMetadata( StoredContainerToken containerToken, int currentMetadataVersion, StoredContainerMetadata newMetadata, StoredAccessToken containerAccessToken )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertContainerTokenToString( containerToken );
					var accessToken = self.ConvertAccessTokenToString( containerAccessToken );

					// A null token or access token formats as an empty query value.
					serviceUri += $"/container?token={token}&v={currentMetadataVersion}&accessToken={accessToken}";

					var restRequest = HttpRestRequest.CreatePost( serviceUri );

					var userToken = self.ConvertAccessTokenToString( newMetadata.ContainerAccessToken );

					var request = new ContainerRequest
					{
						ExpirationTime = newMetadata.ExpirationDateUtc.ToUnixTime(),
						AccessToken = userToken
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<UpdateContainerResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					// The reply's metadata version decides the result: any positive version gives
					// true, zero or negative gives false, while HTTP failures are retried and
					// finally thrown.
					var result = response.ResponseObject.MetadataVersion > 0;
					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Posts the key and public info to the access token endpoint and wraps the returned string
		/// as a token.
		/// </summary>
		StoredAccessToken ISharedStorage.CreateAccessToken( String tokenKey, String publicInfo )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					String serviceUri = GetServiceUri( storageCode );
					serviceUri += "/accessToken";

					var restRequest = HttpRestRequest.CreatePost( serviceUri );
					var request = new AccessTokenRequest
					{
						TokenKey = tokenKey,
						PublicInfo = publicInfo
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<AccessTokenResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					StoredAccessToken token;

					if( !self.TryParseAccessToken( response.ResponseObject.AccessToken, out token ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + response.ResponseObject.AccessToken + "]" );

					var result = token;
					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Throws only on a null string, because the TryParse methods below accept any string.
		/// </summary>
		StoredContainerToken ISharedStorage.ParseContainerToken( String token )
		{
			if( token == null ) throw new ArgumentNullException( nameof( token ) );
			var self = (ISharedStorage)this;
			StoredContainerToken result;

			if( !self.TryParseContainerToken( token, out result ) )
				throw new SharedStorageTokenParseException( "Ошибка разбора описателя: [" + token + "]" );

			return result;
		}

		StoredEntryToken ISharedStorage.ParseEntryToken( String token )
		{
			if( token == null ) throw new ArgumentNullException( nameof( token ) );
			var self = (ISharedStorage)this;
			StoredEntryToken result;

			if( !self.TryParseEntryToken( token, out result ) )
				throw new SharedStorageTokenParseException( "Ошибка разбора описателя: [" + token + "]" );

			return result;
		}

		DynamicEntryToken ISharedStorage.ParseDynamicEntryToken( String token )
		{
			if( token == null ) throw new ArgumentNullException( nameof( token ) );
			var self = (ISharedStorage)this;
			DynamicEntryToken result;

			if( !self.TryParseDynamicEntryToken( token, out result ) )
				throw new SharedStorageTokenParseException( "Ошибка разбора описателя: [" + token + "]" );

			return result;
		}

		StoredAccessToken ISharedStorage.ParseAccessToken( String token )
		{
			if( token == null ) throw new ArgumentNullException( nameof( token ) );
			var self = (ISharedStorage)this;
			StoredAccessToken result;

			if( !self.TryParseAccessToken( token, out result ) )
				throw new SharedStorageTokenParseException( "Ошибка разбора описателя: [" + token + "]" );

			return result;
		}

		/// <summary>
		/// Accepts any string, including an empty one, and always returns true; callers' failure
		/// branches never run.
		/// </summary>
		bool ISharedStorage.TryParseContainerToken( String token, out StoredContainerToken value )
		{
			value = new StoredContainerToken( token );
			var result = true;
			return result;
		}

		bool ISharedStorage.TryParseEntryToken( String token, out StoredEntryToken value )
		{
			// Entry tokens are always built as StoredVersionToken, which is what lets other
			// methods cast parsed entry tokens to StoredVersionToken without failing.
			value = new StoredVersionToken( token );
			var result = true;
			return result;
		}

		bool ISharedStorage.TryParseDynamicEntryToken( String token, out DynamicEntryToken value )
		{
			value = new DynamicEntryToken( token );
			var result = true;
			return result;
		}

		bool ISharedStorage.TryParseAccessToken( String token, out StoredAccessToken value )
		{
			value = new StoredAccessToken( token );
			var result = true;
			return result;
		}

		/// <summary>
		/// Returns null for a null token; the string is used in URLs as is, without URL encoding.
		/// </summary>
		String ISharedStorage.ConvertContainerTokenToString( StoredContainerToken token )
		{
			var result = token?.GetValue();
			return result;
		}

		String ISharedStorage.ConvertEntryTokenToString( StoredEntryToken token )
		{
			var result = token?.GetValue();
			return result;
		}

		String ISharedStorage.ConvertDynamicEntryTokenToString( DynamicEntryToken token )
		{
			var result = token?.GetValue();
			return result;
		}

		String ISharedStorage.ConvertAccessTokenToString( StoredAccessToken token )
		{
			var result = token?.GetValue();
			return result;
		}

		/// <summary>
		/// Creates an entry with no write access token.
		/// </summary>
		DynamicEntryToken ISharedStorage.CreateEntry( StoredContainerToken containerToken, StoredEntryMetadata metadata, Int64 length, StoredEntryFlags flags )
		{
			var self = (ISharedStorage)this;
			return self.CreateEntry( containerToken, null, metadata, length, flags );
		}

		/// <summary>
		/// Registers a new entry of the given length in a container and returns the dynamic token
		/// used for writing its data.
		/// </summary>
		DynamicEntryToken ISharedStorage.CreateEntry( StoredContainerToken containerToken, StoredAccessToken createEntryAccessToken, StoredEntryMetadata metadata, Int64 length, StoredEntryFlags flags )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					String serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertContainerTokenToString( containerToken );

					// The container token goes into the query string unencoded.
					serviceUri += "/container/add?token=" + token;

					var restRequest = HttpRestRequest.CreatePost( serviceUri );
					var request = new CreateEntryRequest
					{
						Name = metadata.Name,
						DataLength = length,
						Flags = (Int32)flags,
						Properties = metadata.Properties.ToDictionary( x => x.Key, x => x.Value ),
						ReadAccessToken = self.ConvertAccessTokenToString( metadata.ReadAccessToken ),
						WriteAccessToken = self.ConvertAccessTokenToString( createEntryAccessToken )
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<CreateEntryResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					DynamicEntryToken dynamicEntryToken;

					if( !self.TryParseDynamicEntryToken( response.ResponseObject.DynamicToken, out dynamicEntryToken ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + response.ResponseObject.DynamicToken + "]" );

					// Records which server accepted the entry so the following block writes and
					// status changes try that server first.
					dynamicEntryToken.ServiceUrl = response.ResponseObject.Url;
					return dynamicEntryToken;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Uploads one slice of the caller's buffer and returns the replacement dynamic token from
		/// the reply; the passed token must not be reused for the next block.
		/// </summary>
		DynamicEntryToken ISharedStorage.SaveEntryBlock( DynamicEntryToken dynamicEntryToken, Int64 position, Byte[] block, Int32 offset, Int32 length )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					// The first two attempts (retryCount 10 and 9) go to the server stored in the
					// token; attempts three to ten fall back to catalog rotation.
					var serviceUri = GetServiceUri( storageCode, retryCount > 8 ? dynamicEntryToken.ServiceUrl : null );
					var token = self.ConvertDynamicEntryTokenToString( dynamicEntryToken );

					serviceUri += "/write?token=" + token;

					var request = HttpRestRequest.Create( serviceUri );

					request.Method = "PUT";
					// The write position is sent as a header; SaveEntry passes -1 for every block.
					request.AddHeader( "X-SharedStorage-Position", position.ToString() );
					// The stream wraps the caller's array as a read-only view over offset and
					// length, so the buffer must stay unchanged until the call returns.
					request.SetBody( new MemoryStream( block, offset, length, false ) );

					var response = request.Execute<CreateEntryResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					// The parameter is overwritten with the token from the reply, and the new
					// server URL is attached just below.
					if( !self.TryParseDynamicEntryToken( response.ResponseObject.DynamicToken, out dynamicEntryToken ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + response.ResponseObject.DynamicToken + "]" );

					dynamicEntryToken.ServiceUrl = response.ResponseObject.Url;
					return dynamicEntryToken;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Sets the entry status to Completed; metadata may be null, in which case name, properties
		/// and read access token are sent as null.
		/// </summary>
		DynamicEntryToken ISharedStorage.CompleteEntry( DynamicEntryToken dynamicEntryToken, StoredEntryMetadata metadata )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					// Same server preference as SaveEntryBlock: the token's server for the first
					// two attempts, rotation afterwards.
					var serviceUri = GetServiceUri( storageCode, retryCount > 8 ? dynamicEntryToken.ServiceUrl : null );
					var token = self.ConvertDynamicEntryTokenToString( dynamicEntryToken );

					serviceUri += "/status?token=" + token;

					var restRequest = HttpRestRequest.CreatePost( serviceUri );
					var request = new ChangeStatusRequest
					{
						Name = metadata?.Name,
						Properties = metadata?.Properties.ToDictionary( x => x.Key, x => x.Value ),
						ReadAccessToken = metadata == null ? null : self.ConvertAccessTokenToString( metadata.ReadAccessToken ),
						Status = (Int32)StoredEntryStatus.Completed
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<EntryInfo>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					// The reply body is not used; the same dynamic token passed in is returned.
					return dynamicEntryToken;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Marks the entry Commited and rebuilds entry info from the server's reply. Times in the
		/// reply are Unix seconds converted to UTC.
		/// </summary>
		StoredEntryInfo ISharedStorage.CommitEntry( DynamicEntryToken dynamicEntryToken, StoredEntryMetadata metadata )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					// Tries the server stored in the dynamic token for the first two of ten
					// attempts.
					var serviceUri = GetServiceUri( storageCode, retryCount > 8 ? dynamicEntryToken.ServiceUrl : null );
					var token = self.ConvertDynamicEntryTokenToString( dynamicEntryToken );

					serviceUri += "/status?token=" + token;

					var restRequest = HttpRestRequest.CreatePost( serviceUri );
					var request = new ChangeStatusRequest
					{
						Name = metadata?.Name,
						Properties = metadata?.Properties.ToDictionary( x => x.Key, x => x.Value ),
						ReadAccessToken = metadata == null ? null : self.ConvertAccessTokenToString( metadata.ReadAccessToken ),
						Status = (Int32)StoredEntryStatus.Commited
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<EntryInfo>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					var entryInfo = response.ResponseObject;

					StoredEntryToken storedEntryToken;

					if( !self.TryParseEntryToken( entryInfo.Token, out storedEntryToken ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + entryInfo.Token + "]" );

					var createTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.CreationTime ).UtcDateTime;
					var lastChangeTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.LastChangeTime ).UtcDateTime;
					var newMetadata = new StoredEntryMetadata( entryInfo.MetadataVersion, entryInfo.Name, createTime, lastChangeTime, (StoredEntryStatus)entryInfo.Status, entryInfo.Properties, (StoredEntryFlags)entryInfo.Flags, null, null );
					// The cast holds because TryParseEntryToken always creates a
					// StoredVersionToken.
					var result = new StoredEntryInfo( (StoredVersionToken)storedEntryToken, newMetadata, entryInfo.DataLength );

					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Shared by TryUpdateEntryMetadata and SaveEntryMetadata; versionCheck goes into the query
		/// as "True" or "False", and the entry info from the reply is returned through
		/// actualEntryInfo next to the server's update result.
		/// </summary>
		private Boolean TryUpdateEntryMetadata( StoredVersionToken storedEntryToken, StoredEntryMetadata metadata, out StoredEntryInfo actualEntryInfo, StoredAccessToken readAccessToken, Boolean versionCheck )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertEntryTokenToString( storedEntryToken );
					var accessToken = self.ConvertAccessTokenToString( readAccessToken );

					// The entry token and read access token are sent unencoded; a null access
					// token becomes an empty value.
					serviceUri += $"/update?token={token}&accessToken={accessToken}&versionCheck={versionCheck}";

					var restRequest = HttpRestRequest.CreatePost( serviceUri );

					var request = new UpdateEntryRequest
					{
						Name = metadata.Name,
						Properties = metadata.Properties.ToDictionary( x => x.Key, x => x.Value ),
						ReadAccessToken = self.ConvertAccessTokenToString( metadata.ReadAccessToken )
					};

					restRequest.SetBody( request );

					var response = restRequest.Execute<UpdateEntryResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					var responseContent = response.ResponseObject;

					var createTime = DateTimeOffset.FromUnixTimeSeconds( responseContent.CreationTime ).UtcDateTime;
					var lastChangeTime = DateTimeOffset.FromUnixTimeSeconds( responseContent.LastChangeTime ).UtcDateTime;
					var newMetadata = new StoredEntryMetadata( responseContent.MetadataVersion, responseContent.Name, createTime, lastChangeTime, (StoredEntryStatus)responseContent.Status, responseContent.Properties, (StoredEntryFlags)responseContent.Flags, null, null );

					StoredEntryToken newToken;

					if( !self.TryParseEntryToken( responseContent.Token, out newToken ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + responseContent.Token + "]" );

					// actualEntryInfo is set only on success; when every attempt fails the method
					// throws instead of returning.
					actualEntryInfo = new StoredEntryInfo( (StoredVersionToken)newToken, newMetadata, responseContent.DataLength );

					// The boolean comes from the reply's UpdateResult field, separate from HTTP
					// success.
					var result = responseContent.UpdateResult;
					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		Boolean ISharedStorage.TryUpdateEntryMetadata( StoredVersionToken storedEntryToken, StoredEntryMetadata metadata, out StoredEntryInfo actualEntryInfo, StoredAccessToken readAccessToken )
		{
			// Always requests the version check.
			return TryUpdateEntryMetadata( storedEntryToken, metadata, out actualEntryInfo, readAccessToken, true );
		}

		/// <summary>
		/// Updates metadata without a version check and returns the server's entry info, ignoring
		/// the update result flag.
		/// </summary>
		StoredEntryInfo ISharedStorage.SaveEntryMetadata( StoredEntryToken storedEntryToken, StoredEntryMetadata metadata, StoredAccessToken readAccessToken )
		{
			var self = (ISharedStorage)this;
			StoredEntryToken token;

			// Round-trips the token through its string form so that any StoredEntryToken subtype
			// becomes a StoredVersionToken for the private update method.
			if( !self.TryParseEntryToken( self.ConvertEntryTokenToString( storedEntryToken ), out token ) )
				throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + self.ConvertEntryTokenToString( storedEntryToken ) + "]" );

			StoredEntryInfo entryInfo;
			TryUpdateEntryMetadata( (StoredVersionToken)token, metadata, out entryInfo, readAccessToken, false );

			return entryInfo;
		}

		/// <summary>
		/// Public as well as reachable through the interface; a null access token is sent as an
		/// empty query value.
		/// </summary>
		public StoredEntryInfo GetEntryMetadata( StoredEntryToken storedEntryToken, StoredAccessToken readAccessToken = null )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertEntryTokenToString( storedEntryToken );
					var accessToken = self.ConvertAccessTokenToString( readAccessToken );

					serviceUri += "/metadata?token=" + token + "&accessToken=" + accessToken;

					var request = HttpRestRequest.Create( serviceUri );
					var response = request.Execute<EntryInfo>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					var entryInfo = response.ResponseObject;

					StoredEntryToken parseToken;

					if( !self.TryParseEntryToken( entryInfo.Token, out parseToken ) )
						throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + entryInfo.Token + "]" );

					var createTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.CreationTime ).UtcDateTime;
					var lastChangeTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.LastChangeTime ).UtcDateTime;
					var metadata = new StoredEntryMetadata( entryInfo.MetadataVersion, entryInfo.Name, createTime, lastChangeTime, (StoredEntryStatus)entryInfo.Status, entryInfo.Properties, (StoredEntryFlags)entryInfo.Flags, null, null );
					var result = new StoredEntryInfo( (StoredVersionToken)parseToken, metadata, entryInfo.DataLength );

					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Uploads a whole cached blob: creates the entry with the blob's length, streams it in
		/// blocks, then commits; CompleteEntry is not called on this path.
		/// </summary>
		StoredEntryInfo ISharedStorage.SaveEntry( StoredContainerToken containerToken, CachedBlob cachedBlob, StoredEntryMetadata metadata, StoredEntryFlags flags )
		{
			var self = (ISharedStorage)this;
			var dynamicEntryToken = self.CreateEntry( containerToken, metadata, cachedBlob.GetLength(), flags );

			using( var stream = cachedBlob.OpenRead() )
			{
				// The rented array may be longer than requested, so reads are capped at
				// EntryBlockSize to keep blocks at that size.
				var buffer = ArrayPool<Byte>.Shared.Rent( EntryBlockSize );

				try
				{
					int count;

					// An empty blob sends no blocks and goes straight to commit.
					while( ( count = stream.Read( buffer, 0, EntryBlockSize ) ) > 0 )
					{
						// Each block call has its own ten-attempt retry, and its returned token
						// replaces the previous one for the next block.
						dynamicEntryToken = self.SaveEntryBlock( dynamicEntryToken, -1, buffer, 0, count );
					}
				}
				finally
				{
					// The array goes back to the pool even when a block upload throws; the entry
					// created above is then left uncommitted.
					ArrayPool<Byte>.Shared.Return( buffer );
				}
			}

			var entryInfo = self.CommitEntry( dynamicEntryToken, metadata );
			return entryInfo;
		}

		/// <summary>
		/// Fetches container metadata and, unless skipEntryInfo is true, its entries; the result
		/// keeps the caller's container token rather than one from the reply.
		/// </summary>
		StoredContainerInfo ISharedStorage.GetContainerInfo( StoredContainerToken containerToken, StoredAccessToken readAccessToken, Boolean skipEntryInfo, params StoredObjectFilter[] filters )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertContainerTokenToString( containerToken );
					var accessToken = self.ConvertAccessTokenToString( readAccessToken );

					serviceUri += $"/container?token={token}&accessToken={accessToken}&noEntry={skipEntryInfo}";

					var request = HttpRestRequest.Create( serviceUri );

					// Filters are sent only when at least one is given: serialized to JSON,
					// encoded as UTF-8, then Base64 in a request header.
					if( filters.Any() )
					{
						var json = JsonConvert.SerializeObject( filters );
						var value = Convert.ToBase64String( Utf8.GetBytes( json ) );
						request.AddHeader( "X-SharedStorage-EntryFilter", value );
					}

					var response = request.Execute<ContainerInfoResponse>();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					var info = response.ResponseObject;

					var expirationTime = DateTimeOffset.FromUnixTimeSeconds( info.ExpirationTime ).UtcDateTime;
					var lastMetadataChangeTime = DateTimeOffset.FromUnixTimeSeconds( info.LastMetadataChangeTime ).UtcDateTime;
					var metadata = new StoredContainerMetadata( expirationTime, info.MetadataVersion, lastMetadataChangeTime, false );
					// The entry array is sized from the reply, so a reply with no entries gives an
					// empty array.
					var entries = new StoredEntryInfo[info.Entries.Length];

					for( var i = 0; i < entries.Length; i++ )
					{
						var entryInfo = info.Entries[i];

						StoredEntryToken parseToken;

						// A token that fails to parse would throw inside the try, so the whole
						// request would be repeated on the next attempt.
						if( !self.TryParseEntryToken( entryInfo.Token, out parseToken ) )
							throw new SharedStorageInvalidOperationException( "Ошибка получения описателя объекта: [" + entryInfo.Token + "]" );

						var createTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.CreationTime ).UtcDateTime;
						var lastChangeTime = DateTimeOffset.FromUnixTimeSeconds( entryInfo.LastChangeTime ).UtcDateTime;
						var entryMetadata = new StoredEntryMetadata( entryInfo.MetadataVersion, entryInfo.Name, createTime, lastChangeTime, (StoredEntryStatus)entryInfo.Status, entryInfo.Properties, (StoredEntryFlags)entryInfo.Flags, null, null );

						entries[i] = new StoredEntryInfo( (StoredVersionToken)parseToken, entryMetadata, entryInfo.DataLength );
					}

					var creationTime = DateTimeOffset.FromUnixTimeSeconds( info.CreationTime ).UtcDateTime;
					var containerLastChangeTime = DateTimeOffset.FromUnixTimeSeconds( info.LastChangeTime ).UtcDateTime;
					var result = new StoredContainerInfo( containerToken, metadata, entries, creationTime, containerLastChangeTime );

					return result;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Downloads an entry into a cached blob named after the entry, with the extension taken
		/// from that name and the entry's creation and change times.
		/// </summary>
		CachedBlob ISharedStorage.ReadEntry( StoredEntryToken storedEntryToken, StoredAccessToken readAccessToken )
		{
			var self = (ISharedStorage)this;
			// Metadata is fetched before the data stream is opened, so two separate requests are
			// made, each with its own retries.
			var entryInfo = self.GetEntryMetadata( storedEntryToken, readAccessToken );

			using( var stream = self.OpenRead( storedEntryToken, readAccessToken ) )
			{
				var cachedBlobInfo = new CachedBlobInfo( entryInfo.Name, Path.GetExtension( entryInfo.Name ), entryInfo.CreateDateUtc, entryInfo.ModifyDateUtc );
				// The stream is disposed when this method returns, so the blob is built from it
				// inside the using block.
				var cachedBlob = cachedBlobService.CreateStreamBlob( stream, cachedBlobInfo, default( CachedBlobBuildMode ), -1 );
				return cachedBlob;
			}
		}

		/// <summary>
		/// Returns the open response stream for the entry's data; the caller owns it and must
		/// dispose it.
		/// </summary>
		Stream ISharedStorage.OpenRead( StoredEntryToken storedEntryToken, StoredAccessToken readAccessToken )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertEntryTokenToString( storedEntryToken );
					var accessToken = self.ConvertAccessTokenToString( readAccessToken );

					serviceUri += "/read?token=" + token + "&accessToken=" + accessToken;

					var request = HttpRestRequest.Create( serviceUri );
					Stream readStream;
					HttpStatusCode statusCode;

					// A failed status is turned into an exception so that the catch below retries
					// it like any other error.
					if( !request.TryGetResponseStream( out readStream, out statusCode ) )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, statusCode ) );

					return readStream;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}

		/// <summary>
		/// Lazy: each entry is downloaded only when the sequence is enumerated, and errors surface
		/// during enumeration rather than at this call.
		/// </summary>
		IEnumerable<StoredObject> ISharedStorage.ReadEntries( IEnumerable<StoredEntryToken> storedObjectTokens, StoredAccessToken readAccessToken )
		{
			ISharedStorage sharedStorage = this;

			foreach( var storedObjectToken in storedObjectTokens )
			{
				var content = sharedStorage.ReadEntry( storedObjectToken, readAccessToken );
				yield return new StoredObject( storedObjectToken, content );
			}
		}

		/// <summary>
		/// Sends a DELETE with the container and access tokens in the query; it returns nothing and
		/// throws once all ten attempts fail.
		/// </summary>
		void ISharedStorage.DeleteContainer( StoredContainerToken containerToken, StoredAccessToken containerAccessToken )
		{
			var self = (ISharedStorage)this;
			var retryCount = 10;
			Exception lastException = null;

			do
			{
				try
				{
					var serviceUri = GetServiceUri( storageCode );
					var token = self.ConvertContainerTokenToString( containerToken );
					var accessToken = self.ConvertAccessTokenToString( containerAccessToken );

					serviceUri += "/container?token=" + token + "&accessToken=" + accessToken;

					var request = HttpRestRequest.Create( serviceUri );
					request.Method = "DELETE";

					var response = request.Execute();
					if( !response.IsSuccessful )
						throw new SharedStorageWebException( String.Format( "Ошибка выполнения запроса по адресу [{0}]. Код ответа: [{1}]", serviceUri, response.StatusCode ) );

					return;
				}
				catch( Exception ex )
				{
					Thread.SpinWait( 100 );
					retryCount--;
					lastException = ex;
				}
			} while( retryCount > 0 );

			throw lastException;
		}
	}
}
