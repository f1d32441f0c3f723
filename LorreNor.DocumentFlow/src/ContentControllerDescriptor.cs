using LorreNor.Catalog.Units;

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace LorreNor.DocumentFlow {
	/// <summary>
	/// Описание контента контроллера.
	/// </summary>
	[DebuggerDisplay("ContentControllerDescriptor: {Name}, ControllerType={ControllerType}, ControllerKind={ControllerKind}")]
	public abstract class ContentControllerDescriptor {
		/// <summary>
		/// The constructor is internal, so only this assembly can derive from this abstract type. A
		/// null descriptor throws; the other arguments may be null.
		/// </summary>
		internal ContentControllerDescriptor(IUnitDescriptor descriptor, Type contentType, string controllerTypeName, Type controllerType, string controllerKind) {
			if (descriptor == null)
				throw new ArgumentNullException("descriptor");
			// Name is copied from UnitName once, here.
			Name = descriptor.UnitName;
			ContentType = contentType;
			ControllerTypeName = controllerTypeName;
			ControllerType = controllerType;
			ControllerKind = controllerKind;
		}

		/// <summary>
		/// Имя контроллера.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Content type.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "type", Justification = "This is a type name.")]
		public Type ContentType { get; private set; }

		/// <summary>
		/// Тип контроллера для текущего контента.
		/// </summary>
		public string ControllerTypeName { get; private set; }

		/// <summary>
		/// Тип контроллера для текущего контента.
		/// </summary>
		public Type ControllerType { get; private set; }

		/// <summary>
		/// Вид контроллера.
		/// </summary>
		public string ControllerKind {
			// The private setter is only called in the constructor shown.
			get;
			private set;
		}
	}
}
