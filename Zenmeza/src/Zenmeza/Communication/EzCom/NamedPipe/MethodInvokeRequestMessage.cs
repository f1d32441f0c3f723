/*
 * Wire form of a service method call. It holds the service name, the method name, an Int32
 * parameter count, and then each parameter as a type code and value written by
 * SerializationHelper. Read reads back exactly what Write produces. ToRequest and FromRequest
 * convert to and from MethodInvokeRequest. They pass the same list and array references along
 * rather than copying them.
 */
namespace Zenmeza.Communication.EzCom.NamedPipe {
	/// <summary>Сообщение на вызов метода сервиса.</summary>
	public sealed class MethodInvokeRequestMessage {
		public string ServiceName;
		public string MethodName;
		public System.Collections.Generic.IList<Zenmeza.Polyps.DObject.TypeCode> ParameterTypes;
		public object[] ParameterValues;

		public void Write(System.IO.BinaryWriter writer) {
			writer.Write(this.ServiceName);
			writer.Write(this.MethodName);
			// The count comes from ParameterValues, so ParameterTypes needs at least that many
			// entries. The null names cannot be written, because BinaryWriter.Write(string)
			// rejects null.
			int count = this.ParameterValues.Length;
			writer.Write(count);
			for(int i = 0; i < count; i++)
				SerializationHelper.Write(writer, this.ParameterTypes[i], this.ParameterValues[i]);
		}

		public static MethodInvokeRequestMessage Read(System.IO.BinaryReader reader) {
			MethodInvokeRequestMessage r = new MethodInvokeRequestMessage{
				ServiceName = reader.ReadString(),
				MethodName = reader.ReadString(),
			};
			int count = reader.ReadInt32();
			// A negative count marks corrupt input. A count of 0 gives empty arrays.
			if(count < 0) throw new System.IO.InvalidDataException("Недопустимое количество параметров в сообщении вызова метода.");
			System.Collections.Generic.List<Zenmeza.Polyps.DObject.TypeCode> parameterTypes = new System.Collections.Generic.List<Zenmeza.Polyps.DObject.TypeCode>();
			System.Collections.Generic.List<object> parameterValues = new System.Collections.Generic.List<object>();
			for(int i = 0; i < count; i++) {
				Zenmeza.Polyps.DObject.TypeCode parameterType;
				object parameterValue;
				SerializationHelper.Read(reader, out parameterType, out parameterValue);
				parameterTypes.Add(parameterType);
				parameterValues.Add(parameterValue);
			}
			// After reading, both members are arrays whatever list type was sent.
			r.ParameterTypes = parameterTypes.ToArray();
			r.ParameterValues = parameterValues.ToArray();
			return r;
		}

		public MethodInvokeRequest ToRequest() {
			return new MethodInvokeRequest(this.ServiceName, this.MethodName, this.ParameterTypes, this.ParameterValues);
		}

		public static MethodInvokeRequestMessage FromRequest(MethodInvokeRequest request) {
			if(request == null) throw new System.ArgumentNullException("request");
			return new MethodInvokeRequestMessage{
				ServiceName = request.ServiceName,
				MethodName = request.MethodName,
				ParameterTypes = request.ParameterTypes,
				ParameterValues = request.ParameterValues,
			};
		}
	}
}
