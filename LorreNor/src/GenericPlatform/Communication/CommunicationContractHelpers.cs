/*
 * Packs a service call and its outcome so they can travel through BinaryFormatter.
 * ServiceMethodInvokeInfo holds the contract type, the method and the argument array, and
 * ServiceMethodInvokeResultInfo holds the return value and the output arguments. Each value
 * travels as its own byte blob under a one-letter key. A blob is produced either at construction,
 * when early serialization is on, or when the outer object is serialized. On the receiving side
 * each blob is decoded only on first access, using double-checked locking, and type and method
 * blobs are decoded through ServiceInfoBinder.
 */
namespace LorreNor.GenericPlatform.Communication
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using LorreNor.CorLib.Bundle;
    using LorreNor.Shared;

    [Serializable]
    internal sealed class ServiceMethodInvokeInfo : ISerializable
    {
        /// <summary>
        /// Encoded forms of the method, type and arguments. They are set by the early-serializing
        /// constructor or by the stream constructor, and are otherwise null. GetObjectData writes
        /// them explicitly under its own keys.
        /// </summary>
        [NonSerialized]
        private readonly byte[] contractMethodBlob;
        [NonSerialized]
        private readonly byte[] contractTypeBlob;
        [NonSerialized]
        private readonly byte[] methodParamsBlob;
        [NonSerialized]
        private readonly bool earlySerialize;

        /// <summary>
        /// Decoded values. On the receiving side they stay null until the matching getter decodes
        /// them, and from then on they serve as a cache.
        /// </summary>
        [NonSerialized]
        private MethodInfo contractMethod;
        [NonSerialized]
        private Type contractType;
        [NonSerialized]
        private object[] methodParams;

        /// <summary>
        /// Deserialization constructor: it stores the three blobs as received and decodes nothing,
        /// so a receiver that never calls a getter never runs the inner formatter. earlySerialize
        /// is false here, whatever the sender used.
        /// </summary>
        public ServiceMethodInvokeInfo(SerializationInfo info, StreamingContext context)
        {
            earlySerialize = false;
            contractTypeBlob = (byte[])info.GetValue("T", typeof(byte[]));
            contractMethodBlob = (byte[])info.GetValue("M", typeof(byte[]));
            methodParamsBlob = (byte[])info.GetValue("P", typeof(byte[]));
        }

        /// <summary>
        /// Sending-side constructor. With earlySerialize true, the type, method and arguments are
        /// encoded now, so encoding errors surface here and later changes inside methodParams
        /// objects don't reach the blob. With false, the blobs stay null and GetObjectData encodes
        /// them.
        /// </summary>
        public ServiceMethodInvokeInfo(bool earlySerialize, Type contractType, MethodInfo contractMethod, object[] methodParams)
        {
            if (contractType == null) throw new ArgumentNullException("contractType");
            if (contractMethod == null) throw new ArgumentNullException("contractMethod");
            if (methodParams == null) throw new ArgumentNullException("methodParams");

            this.earlySerialize = earlySerialize;
            this.contractType = contractType;
            this.contractMethod = contractMethod;
            this.methodParams = methodParams;

            if (earlySerialize)
            {
                var formatter = new BinaryFormatter();

                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, this.contractType);
                    contractTypeBlob = stream.ToArray();
                }

                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, this.contractMethod);
                    contractMethodBlob = stream.ToArray();
                }

                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, methodParams);
                    methodParamsBlob = stream.ToArray();
                }
            }
        }

        public bool EarlySerialize
        {
            get
            {
                return earlySerialize;
            }
        }

        /// <summary>
        /// Returns the cached type if one is present. Otherwise it decodes contractTypeBlob under a
        /// lock on that blob, re-checking the field inside the lock so that concurrent first
        /// callers decode only once.
        /// </summary>
        public Type GetContractType()
        {
            var result = contractType;
            if (result != null) return result;

            lock (contractTypeBlob)
            {
                result = contractType;
                if (result != null) return result;

                var formatter = new BinaryFormatter { Binder = new ServiceInfoBinder() };

                using (var stream = new MemoryStream(contractTypeBlob))
                {
                    result = (Type)formatter.Deserialize(stream);
                    // The barrier keeps the decoded object fully built before the field write
                    // becomes visible to threads taking the unlocked fast path above.
                    Thread.MemoryBarrier();
                    contractType = result;
                    return result;
                }
            }
        }

        /// <summary>
        /// Same lazy, locked decode as GetContractType, applied to the method blob through the same
        /// binder.
        /// </summary>
        public MethodInfo GetContractMethod()
        {
            var result = contractMethod;
            if (result != null) return result;

            lock (contractMethodBlob)
            {
                result = contractMethod;
                if (result != null) return result;

                var formatter = new BinaryFormatter { Binder = new ServiceInfoBinder() };

                using (var stream = new MemoryStream(contractMethodBlob))
                {
                    result = (MethodInfo)formatter.Deserialize(stream);
                    Thread.MemoryBarrier();
                    contractMethod = result;
                    return result;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern, decoding the argument array with a formatter that has no binder set.
        /// </summary>
        public object[] GetMethodParams()
        {
            var result = methodParams;
            if (result != null) return result;

            lock (methodParamsBlob)
            {
                result = methodParams;
                if (result != null) return result;

                var formatter = new BinaryFormatter();

                using (var stream = new MemoryStream(methodParamsBlob))
                {
                    result = (object[])formatter.Deserialize(stream);
                    Thread.MemoryBarrier();
                    methodParams = result;
                    return result;
                }
            }
        }

        /// <summary>
        /// Writes the blobs under keys T, M and P, which the deserialization constructor reads
        /// back. A blob missing because early serialization was off is encoded into a local rather
        /// than stored in the field, so serializing the same object twice encodes it twice.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var formatter = new BinaryFormatter();
            byte[] contractTypeBlob = this.contractTypeBlob;
            byte[] contractMethodBlob = this.contractMethodBlob;
            byte[] methodParamsBlob = this.methodParamsBlob;

            if (contractTypeBlob == null)
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, contractType);
                    contractTypeBlob = stream.ToArray();
                }
            }

            if (contractMethodBlob == null)
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, contractMethod);
                    contractMethodBlob = stream.ToArray();
                }
            }

            if (methodParamsBlob == null)
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, methodParams);
                    methodParamsBlob = stream.ToArray();
                }
            }

            info.AddValue("T", contractTypeBlob);
            info.AddValue("M", contractMethodBlob);
            info.AddValue("P", methodParamsBlob);
        }
    }

    /// <summary>
    /// Binds only what a contract type, a contract method and service parameters are written as, so
    /// their blobs build nothing else.
    /// </summary>
    internal sealed class ServiceInfoBinder : SerializationBinder
    {
        /// <summary>
        /// Resolves the name without throwing. An unresolved name gives null, which matches no rule
        /// below and therefore ends in the exception.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            var type = Type.GetType(typeName + ", " + assemblyName, false);
            // Since && binds tighter than ||, this accepts ServiceParameters, Type, or one of the
            // two core-library holder types the runtime writes in place of a serialized Type or
            // MemberInfo. Any other type throws.
            if (type == typeof(ServiceParameters) || type == typeof(Type) || type != null && type.Assembly == typeof(object).Assembly
                && (type.FullName == "System.UnitySerializationHolder" || type.FullName == "System.Reflection.MemberInfoSerializationHolder"))
                return type;
            throw new SerializationException("Тип [" + typeName + "] не допускается при десериализации.");
        }
    }

    /// <summary>
    /// Ping request carrying the caller's address. The reply class below carries no data.
    /// </summary>
    [Serializable]
    internal class InvokePingRequest
    {
        public string CallerAddress { get; set; }
    }

    [Serializable]
    internal class InvokePingResult
    {
    }

    /// <summary>
    /// Result of a service call: the return value and output arguments, plus disposables that
    /// Dispose releases and that never go over the wire.
    /// </summary>
    [Serializable]
    internal sealed class ServiceMethodInvokeResultInfo : ISerializable, IDisposable
    {
        /// <summary>
        /// Only the R and A entries written by GetObjectData are sent, because ISerializable
        /// controls the written data, not field attributes.
        /// </summary>
        private readonly byte[] outArgumentListBlob;
        private readonly byte[] returnValueBlob;

        [NonSerialized]
        private readonly bool earlySerialize;
        [NonSerialized]
        private object[] outArgumentList;
        [NonSerialized]
        private object returnValue;
        /// <summary>
        /// Objects owned by this result and released in Dispose. Only the sending-side constructor
        /// sets them, so a received or blob-built instance disposes nothing.
        /// </summary>
        [NonSerialized]
        private readonly IDisposable[] disposableList;

        /// <summary>
        /// Reads R and A. R may be null when the sender's return value was null, and GetReturnValue
        /// then returns null.
        /// </summary>
        public ServiceMethodInvokeResultInfo(SerializationInfo info, StreamingContext context)
        {
            earlySerialize = false;
            returnValueBlob = (byte[])info.GetValue("R", typeof(byte[]));
            outArgumentListBlob = (byte[])info.GetValue("A", typeof(byte[]));
        }

        /// <summary>
        /// A null return value gets no blob even when encoding early, so GetObjectData writes null
        /// under R. The outArgumentList must be non-null but may be empty.
        /// </summary>
        public ServiceMethodInvokeResultInfo(bool earlySerialize, object returnValue, object[] outArgumentList, params IDisposable[] disposableList)
        {
            if (outArgumentList == null) throw new ArgumentNullException("outArgumentList");

            this.earlySerialize = earlySerialize;
            this.returnValue = returnValue;
            this.outArgumentList = outArgumentList;
            this.disposableList = disposableList;

            if (earlySerialize)
            {
                var formatter = new BinaryFormatter();

                if (returnValue != null)
                {
                    using (var stream = new MemoryStream())
                    {
                        formatter.Serialize(stream, returnValue);
                        returnValueBlob = stream.ToArray();
                    }
                }

                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, outArgumentList);
                    outArgumentListBlob = stream.ToArray();
                }
            }
        }

        /// <summary>
        /// Builds a result from blobs already encoded elsewhere. The decoded values are left to the
        /// getters, and the instance holds no disposables.
        /// </summary>
        public ServiceMethodInvokeResultInfo(byte[] returnValueBlob, byte[] outArgumentListBlob)
        {
            this.returnValueBlob = returnValueBlob;
            this.outArgumentListBlob = outArgumentListBlob;
        }

        public bool EarlySerialize
        {
            get
            {
                return earlySerialize;
            }
        }

        /// <summary>
        /// Returns null when there is no blob, which covers a null return value, before any lock is
        /// taken, since lock on a null reference throws.
        /// </summary>
        public object GetReturnValue()
        {
            var result = returnValue;
            if (result != null) return result;
            if (returnValueBlob == null) return null;

            lock (returnValueBlob)
            {
                result = returnValue;
                if (result != null) return result;

                var formatter = new BinaryFormatter();

                using (var stream = new MemoryStream(returnValueBlob))
                {
                    result = formatter.Deserialize(stream);
                    Thread.MemoryBarrier();
                    returnValue = result;
                    return result;
                }
            }
        }

        /// <summary>
        /// Same lazy, locked decode as GetReturnValue, but without a check for a null blob.
        /// </summary>
        public object[] GetOutArgumentList()
        {
            var result = outArgumentList;
            if (result != null) return result;

            lock (outArgumentListBlob)
            {
                result = outArgumentList;
                if (result != null) return result;

                var formatter = new BinaryFormatter();

                using (var stream = new MemoryStream(outArgumentListBlob))
                {
                    result = (object[])formatter.Deserialize(stream);
                    Thread.MemoryBarrier();
                    outArgumentList = result;
                    return result;
                }
            }
        }

        /// <summary>
        /// Encodes the return value only when it is non-null and not already encoded, and the
        /// argument list whenever its blob is missing. The results stay in locals, as in the
        /// request class.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var formatter = new BinaryFormatter();
            byte[] returnValueBlob = this.returnValueBlob;
            byte[] outArgumentListBlob = this.outArgumentListBlob;

            if (returnValue != null && returnValueBlob == null)
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, returnValue);
                    returnValueBlob = stream.ToArray();
                }
            }

            if (outArgumentListBlob == null)
            {
                using (var stream = new MemoryStream())
                {
                    formatter.Serialize(stream, outArgumentList);
                    outArgumentListBlob = stream.ToArray();
                }
            }

            info.AddValue("R", returnValueBlob);
            info.AddValue("A", outArgumentListBlob);
        }

        /// <summary>
        /// Passes each owned object to DisposeHelpers.SafeDispose. A null list, as on received or
        /// blob-built instances, is skipped.
        /// </summary>
        public void Dispose()
        {
            var disposables = disposableList;

            if (disposables != null)
            {
                foreach (var item in disposables)
                {
                    DisposeHelpers.SafeDispose(item);
                }
            }
        }
    }
}
