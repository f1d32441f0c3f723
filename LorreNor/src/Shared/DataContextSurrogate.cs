/*
 * Lets data contract serialization carry IDataContext objects by swapping them for this class.
 * GetDataContractType maps context types to the surrogate, GetObjectToSerialize wraps a context as
 * the XML string from DataContextSerializer.Serialize, and GetDeserializedObject rebuilds it with
 * DataContextSerializer.Deserialize. Other types pass through unchanged.
 */
using System;
using System.CodeDom;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.Serialization;

namespace LorreNor.Shared {
	/// <summary>
	/// Определение механизма для замены одного типа на др. при сериализации и десериализации.
	/// </summary>
	[DataContractAttribute()]
	public class DataContextSurrogate : IDataContractSurrogate, IExtensibleDataObject {
		#region Свойства и поля

		/// <summary>
		/// Строковое выражение.
		/// </summary>
		[DataMemberAttribute()]
		public string SurrogateString {
			get;
			set;
		}

		#endregion

		object IDataContractSurrogate.GetCustomDataToExport(Type clrType, Type dataContractType) {
			return null;
		}

		object IDataContractSurrogate.GetCustomDataToExport(MemberInfo memberInfo, Type dataContractType) {
			return null;
		}

		Type IDataContractSurrogate.GetDataContractType(Type type) {
			// Any type assignable to IDataContext, the interface itself or an implementation, is
			// replaced by this class.
			return typeof(IDataContext).IsAssignableFrom(type) ? typeof(DataContextSurrogate) : type;
		}

		object IDataContractSurrogate.GetDeserializedObject(object obj, Type targetType) {
			if(obj == null) throw new System.ArgumentNullException("obj");
			// When targetType is a context type, obj is cast to the surrogate, so its
			// SurrogateString must hold the XML written on export.
			return typeof(IDataContext).IsAssignableFrom(targetType) ? DataContextSerializer.Deserialize(((DataContextSurrogate)obj).SurrogateString) : obj;
		}

		void IDataContractSurrogate.GetKnownCustomDataTypes(Collection<Type> customDataTypes) {
		}

		object IDataContractSurrogate.GetObjectToSerialize(object obj, Type targetType) {
			if(obj == null) throw new System.ArgumentNullException("obj");
			object result;
			// Only objects whose target type was mapped to the surrogate are wrapped, which is why
			// the cast to IDataContext below holds.
			if(!typeof(DataContextSurrogate).IsAssignableFrom(targetType)) result = obj; else {
				result = new DataContextSurrogate();
				((DataContextSurrogate)result).SurrogateString = DataContextSerializer.Serialize((IDataContext)obj);
			}
			return result;
		}

		Type IDataContractSurrogate.GetReferencedTypeOnImport(string typeName, string typeNamespace, object customData) {
			// Matches the full CLR name of this class; any other name yields null.
			return typeName.Equals(typeof(DataContextSurrogate).FullName) ? typeof(IDataContext) : null;
		}

		CodeTypeDeclaration IDataContractSurrogate.ProcessImportedType(CodeTypeDeclaration typeDeclaration, CodeCompileUnit compileUnit) {
			return typeDeclaration;
		}
		#region IExtensibleDataObject Members

		public DataContextSurrogate() : base() {
			ExtensionData = null;
		}

		public ExtensionDataObject ExtensionData {
			get;
			set;
		}
		#endregion
	}
}
