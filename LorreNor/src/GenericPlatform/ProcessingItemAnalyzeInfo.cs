using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Информация об объекте
	/// </summary>
	[DebuggerDisplay("{ObjectType}")]
	internal sealed class ProcessingItemAnalyzeInfo
	{
		internal ProcessingItemAnalyzeInfo(Type objectType, IReadOnlyDictionary<string, ProcessingItemPropertyAnalyzeInfo> properties, string entityName)
		{
			if (objectType == null)
				throw new ArgumentNullException(nameof(objectType));
			if (properties == null)
				throw new ArgumentNullException(nameof(properties));

			ObjectType = objectType;
			// The dictionary is stored without copying, so the caller must not change it
			// afterwards.
			Properties = properties;
			EntityName = entityName;
			// An empty or whitespace entity name counts as no name, while EntityName keeps the
			// value as given.
			HasEntityName = !string.IsNullOrWhiteSpace(entityName);
		}

		/// <summary>
		///		Тип сущности
		/// </summary>
		public Type ObjectType { get; }

		/// <summary>
		///		Имя объекта
		/// </summary>
		public string EntityName { get; }

		/// <summary>
		///		Содержит ли объект имя
		/// </summary>
		public bool HasEntityName { get; }

		/// <summary>
		///		Свойства
		/// </summary>
		public IReadOnlyDictionary<string, ProcessingItemPropertyAnalyzeInfo> Properties { get; }
	}
}
