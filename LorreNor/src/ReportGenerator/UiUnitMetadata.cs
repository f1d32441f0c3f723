using System;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Содержит данные
    /// </summary>
	[Serializable]
	public class UiUnitMetadata
	{
		/// <summary>
		/// Constructor parameter order differs from the attribute's properties (block comes after
		/// groupDisplayName). Positional callers must follow this signature.
		/// </summary>
		internal UiUnitMetadata(string name, string displayName, string authorizationContext, string groupKey,
			string groupDisplayName, string block, IconType iconType, string unitTypeFullName, int order)
		{
			Name = name;
			DisplayName = displayName;
			AuthorizationContext = authorizationContext;
			GroupKey = groupKey;
			GroupDisplayName = groupDisplayName;
			IconType = iconType;
			Block = block;
			UnitTypeFullName = unitTypeFullName;
			Order = order;
		}

        /// <summary>
        /// Имя
        /// </summary>
		public string Name { get; private set; }

        /// <summary>
        /// Отображаемое имя
        /// </summary>
		public string DisplayName { get; private set; }

        /// <summary>
        /// Контекст авторизации
        /// </summary>
		public string AuthorizationContext { get; private set; }

        /// <summary>
        /// Ключ группы
        /// </summary>
		public string GroupKey { get; private set; }

        /// <summary>
        /// Отображаемое имя группы.
        /// </summary>
		public string GroupDisplayName { get; private set; }

        /// <summary>
        /// Тип значка
        /// </summary>
		public IconType IconType { get; private set; }

        /// <summary>
        /// Блок.
        /// </summary>
		public string Block { get; private set; }

        /// <summary>
        /// Порядок отображения.
        /// </summary>
        public Int32 Order { get; private set; }

        /// <summary>
        /// A field rather than a property, kept internal. It stays out of the public surface but is
        /// still included in binary serialization.
        /// </summary>
        internal string UnitTypeFullName;
	}
}
