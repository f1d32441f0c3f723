/*
 * Carries a contract type and its service parameters across binary serialization as two byte
 * blobs, stored under the keys "T" and "P". When the object is built directly, it holds both
 * values, and it fills the blobs only if early serialization is requested. When it is built by the
 * deserialization constructor, it holds only the blobs. In that case each getter decodes its blob
 * on first call through a ServiceInfoBinder and caches the result.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace LorreNor.GenericPlatform.Communication
{
	/// <summary>
	/// Данные, необходимые для обеспечения возможности создания экземпляра контроллера.
	/// </summary>
	[Serializable]
	internal sealed class ServiceConstructInfo : ISerializable
	{
		[NonSerialized]
		private readonly byte[] contractTypeBlob;
		[NonSerialized]
		private readonly byte[] serviceParametersBlob;

		[NonSerialized]
		private readonly bool earlySerialize;
		[NonSerialized]
		private Type contractType;
		[NonSerialized]
		private ServiceParameters serviceParameters;

		/// <summary>
		/// Only the blobs are stored here, so contractType and serviceParameters stay null until a
		/// getter decodes them.
		/// </summary>
		public ServiceConstructInfo(SerializationInfo info, StreamingContext context)
		{
			earlySerialize = false;
			contractTypeBlob = (byte[])info.GetValue("T", typeof(byte[]));
			serviceParametersBlob = (byte[])info.GetValue("P", typeof(byte[]));
		}

		public ServiceConstructInfo(bool earlySerialize, Type contractType, ServiceParameters serviceParameters)
		{
			this.contractType = contractType ?? throw new ArgumentNullException("contractType");
			this.serviceParameters = serviceParameters ?? throw new ArgumentNullException("serviceParameters");
			this.earlySerialize = earlySerialize;
			// Without early serialization the blobs stay null, and GetObjectData serializes the
			// current values at that point instead.
			if (!earlySerialize) return;
			var formatter = new BinaryFormatter();
			using (var ms = new MemoryStream())
			{
				formatter.Serialize(ms, this.contractType);
				contractTypeBlob = ms.ToArray();
			}
			using (var ms = new MemoryStream())
			{
				formatter.Serialize(ms, this.serviceParameters);
				serviceParametersBlob = ms.ToArray();
			}
		}

		public bool EarlySerialize
		{
			get
			{
				return earlySerialize;
			}
		}

		public Type GetContractType()
		{
			if (contractType != null) return contractType;

			// contractType is null only on instances made by the deserialization constructor, so
			// the blob is available as the lock object; the second check stops a racing thread
			// from decoding twice.
			lock (contractTypeBlob)
			{
				if (contractType != null) return contractType;

				var f = new BinaryFormatter { Binder = new ServiceInfoBinder() };
				using (var ms = new MemoryStream(contractTypeBlob))
				{
					var val = (Type)f.Deserialize(ms);
					// The barrier publishes the fully decoded object before the cache field, so
					// the unlocked check above never sees a partly built value.
					Thread.MemoryBarrier();
					contractType = val;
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

				var f = new BinaryFormatter { Binder = new ServiceInfoBinder() };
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
			// A blob made early is reused as is; otherwise the live value is serialized now.
			var ccb = contractTypeBlob;
			if (ccb == null)
			{
				using (var ms = new MemoryStream())
				{
					formatter.Serialize(ms, contractType);
					ccb = ms.ToArray();
				}
			}
			info.AddValue("T", ccb);

			var cpb = serviceParametersBlob;
			if (cpb == null)
			{
				using (var ms = new MemoryStream())
				{
					formatter.Serialize(ms, serviceParameters);
					cpb = ms.ToArray();
				}
			}
			info.AddValue("P", cpb);
		}
	}
}
