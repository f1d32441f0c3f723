/*
 * Holds a service's parameters, and optionally its instance, either as live objects or as
 * BinaryFormatter blobs that are deserialized on first request under a lock. Only the parameters
 * travel through ISerializable, under the key SC. The instance, its blob and the earlySerialize
 * flag are not written, so a deserialized copy returns null from GetServiceInstance.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace LorreNor.GenericPlatform.Communication
{
	[Serializable]
	internal sealed class ServiceProxyInfo : ISerializable
	{
		private readonly byte[] serviceParametersBlob;
		private readonly byte[] serviceInstanceBlob;
		[NonSerialized]
		private readonly bool earlySerialize;
		[NonSerialized]
		private ServiceParameters serviceParameters;
		[NonSerialized]
		private object serviceInstance;

		public ServiceProxyInfo(SerializationInfo info, StreamingContext context)
		{
			earlySerialize = false;
			serviceParametersBlob = (byte[])info.GetValue("SC", typeof(byte[]));
		}

		public ServiceProxyInfo(bool earlySerialize, object serviceInstance, ServiceParameters serviceParameters)
		{
			if (serviceParameters == null)
				throw new ArgumentNullException("serviceParameters");

			this.earlySerialize = earlySerialize;
			this.serviceInstance = serviceInstance;
			this.serviceParameters = serviceParameters;

			// With earlySerialize the parameters are captured now, so later changes to the
			// parameters object do not reach the serialized form. Otherwise GetObjectData
			// serializes them when this object itself is serialized.
			if (!earlySerialize)
				return;

			var formatter = new BinaryFormatter();
			using (var ms = new MemoryStream())
			{
				formatter.Serialize(ms, serviceParameters);
				serviceParametersBlob = ms.ToArray();
			}
		}

		public ServiceProxyInfo(byte[] serviceInstanceBlob, byte[] serviceParametersBlob)
		{
			this.serviceInstanceBlob = serviceInstanceBlob;
			this.serviceParametersBlob = serviceParametersBlob;
		}

		public bool EarlySerialize
		{
			get
			{
				return earlySerialize;
			}
		}

		public object GetServiceInstance()
		{
			if (serviceInstance != null) return serviceInstance;
			if (serviceInstanceBlob == null) return null;

			// Double-checked: the blob array serves as the lock object, and the second check skips
			// deserializing again when another thread finished first.
			lock (serviceInstanceBlob)
			{
				if (serviceInstance != null) return serviceInstance;

				var f = new BinaryFormatter();
				using (var ms = new MemoryStream(serviceInstanceBlob))
				{
					var val = f.Deserialize(ms);
					// The barrier keeps threads taking the unlocked check above from seeing the
					// field set before the object's own writes.
					Thread.MemoryBarrier();
					serviceInstance = val;
					return val;
				}
			}
		}

		public ServiceParameters GetServiceParameters()
		{
			if (serviceParameters != null) return serviceParameters;

			lock (serviceParametersBlob)
			{
				if (serviceParameters != null) return serviceParameters;

				var f = new BinaryFormatter();
				using (var ms = new MemoryStream(serviceParametersBlob))
				{
					var val = (ServiceParameters)f.Deserialize(ms);
					Thread.MemoryBarrier();
					serviceParameters = val;
					return val;
				}
			}
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			var formatter = new BinaryFormatter();
			var data = serviceParametersBlob;
			if (data == null)
			{
				using (var ms = new MemoryStream())
				{
					formatter.Serialize(ms, serviceParameters);
					data = ms.ToArray();
				}
			}
			info.AddValue("SC", data);
		}
	}
}
