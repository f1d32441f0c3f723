using CorLib.GenericWebServices;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Представляет идентификатор приложения
	/// </summary>
	internal sealed class AttachItemToken : AbstractToken {

		readonly IParameterValue objectTokenProperty;
		readonly IParameterValue itemIndexProperty;
		long itemIndexValue;

		/// <summary>
		/// Инициализация экземпляра класса AttachItemToken
		/// </summary>
		public AttachItemToken() {
			// Both constructors must register the same property names, "OT" and "I".
			objectTokenProperty = RegisterProperty("OT", null);
			itemIndexProperty = RegisterProperty("I", null);
		}



		/// <summary>
		/// Инициализация экземпляра класса AttachItemToken
		/// </summary>
		public AttachItemToken(string objectToken, long itemIndex) {
			objectTokenProperty = RegisterProperty("OT", objectToken);
			itemIndexProperty = RegisterProperty("I", itemIndex.ToString());
		}

		/// <summary>
		/// Представляет объект Token
		/// </summary>
		public string ObjectToken {
			get {
				return objectTokenProperty.Value;
			}
			set {
				objectTokenProperty.Value = value;
			}
		}

		/// <summary>
		/// Представляет индекс в объекте
		/// </summary>
		public long ItemIndex {
			get {
				// Zero or a negative value counts as not cached, so such an index is parsed from
				// the property on every read. An index of 5 is parsed once, then read from the
				// field.
				return itemIndexValue > 0
					? itemIndexValue
					: (itemIndexValue = long.Parse(itemIndexProperty.Value));
			}
			set {
				itemIndexValue = value;
				itemIndexProperty.Value = value.ToString();
			}
		}
	}
}
