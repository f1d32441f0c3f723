/*
 * Wire form of a method call's result. It starts with the Int32 result code. On success it is
 * followed by a byte: 0 for a void method, or 1 followed by the typed return value. On failure the
 * byte is 0 for no message, or 1 followed by the message string.
 */
namespace Zenmeza.Communication.EzCom.NamedPipe {
	/// <summary>Результат вызова метода сервиса.</summary>
	public sealed class MethodInvokeResultMessage {
		public MethodInvokeResultCode Code;
		public object ReturnValue;
		public Zenmeza.Polyps.DObject.TypeCode ReturnValueType;
		public bool IsVoid;
		public string ErrorMessage;

		public void Write(System.IO.BinaryWriter writer) {
			writer.Write((int)this.Code);
			if(Code == MethodInvokeResultCode.Success) {
				if(IsVoid) {
					writer.Write((byte)0);
				} else {
					writer.Write((byte)1);
					SerializationHelper.Write(writer, this.ReturnValueType, this.ReturnValue);
				}
			} else {
				// A blank or whitespace-only message is sent as absent, so the receiver gets a
				// null ErrorMessage.
				if(string.IsNullOrWhiteSpace(ErrorMessage)) {
					writer.Write((byte)0);
				} else {
					writer.Write((byte)1);
					writer.Write(this.ErrorMessage);
				}
			}
		}

		public static MethodInvokeResultMessage Read(System.IO.BinaryReader reader) {
			MethodInvokeResultMessage r = new MethodInvokeResultMessage{
				Code = (MethodInvokeResultCode)reader.ReadInt32(),
			};
			if(r.Code == MethodInvokeResultCode.Success) {
				// For a void result, ReturnValueType and ReturnValue keep their default values.
				if(reader.ReadByte() == 0) {
					r.IsVoid = true;
				} else {
					SerializationHelper.Read(reader, out r.ReturnValueType, out r.ReturnValue);
				}
			} else {
				if(reader.ReadByte() != 0) r.ErrorMessage = reader.ReadString();
			}
			return r;
		}

		public MethodInvokeResult ToResult() {
			switch(Code) {
				case MethodInvokeResultCode.Success:
					return IsVoid ? MethodInvokeResult.SuccessVoid() : MethodInvokeResult.SuccessValue(ReturnValue, ReturnValueType);
				default:
					// Every non-success code comes here, including values the enum does not name,
					// because the cast in Read does not check them.
					return MethodInvokeResult.Error(Code, ErrorMessage);
			}
		}

		public static MethodInvokeResultMessage FromResult(MethodInvokeResult result) {
			if(result == null) throw new System.ArgumentNullException("result");
			return new MethodInvokeResultMessage{
				Code = result.Code,
				IsVoid = result.IsVoid,
				ErrorMessage = result.ErrorMessage,
				ReturnValueType = result.ReturnValueType,
				ReturnValue = result.ReturnValue,
			};
		}
	}
}
