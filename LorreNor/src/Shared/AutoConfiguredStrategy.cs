using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace LorreNor.Shared
{
	/// <summary>
	/// Оболочка вокруг <see cref="IStrategy"/>, которая автоматически выполняет конфигурирование экземпляра
	/// <see cref="IStrategy"/> на основе переданых в конструктор параметров конфигурирования.
	/// </summary>
	public class AutoConfiguredStrategy : ConfiguredStrategy
	{
		private readonly IDictionary<string, object> data;

		/// <summary>
		/// Создает экземпляр <see cref="AutoConfiguredStrategy"/>.
		/// </summary>
		/// <param name="strategy">Экземпляр <see cref="IStrategy"/>.</param>
		public AutoConfiguredStrategy(IStrategy strategy)
			: base(strategy)
		{
			// Keys are compared case-sensitively by the default comparer, as the TryGetValue docs
			// state.
			data = new Dictionary<string, object>(2);
		}

		#region IStrategyParameterReader Members

		/// <summary>
		/// Получить параметр стратегии по ключу.
		/// </summary>
		/// <param name="key">Ключ <b>case-sensitive</b>.</param>
		/// <param name="value">Параметр стратегии.</param>
		/// <returns>
		/// <b>True</b> если параметр стратегии существует; иначе <b>false</b>.
		/// </returns>
		public override bool TryGetValue(string key, out object value)
		{
			return data.TryGetValue(key, out value);
		}

		#endregion // IStrategyParameterReader Members

		#region IStrategyConfigurator Members

		/// <summary>
		/// Добавляет параметры стратегии в виде строковых значений.
		/// </summary>
		/// <param name="pAdvancedAttributes">Параметры в виде строковых значений.</param>
		/// <exception cref="ArgumentNullException">Вызывается, если pAdvancedAttributes равен null.</exception>
		public override void SetAttributes(IDictionary<string, string> pAdvancedAttributes)
		{
			if (pAdvancedAttributes == null)
				throw new ArgumentNullException("pAdvancedAttributes");

			// Add throws on a duplicate key. That covers a repeat within one call, a repeat across
			// calls, and a name shared between attributes and elements.
			foreach (var advancedAttribute in pAdvancedAttributes)
				data.Add(advancedAttribute.Key, advancedAttribute.Value);
		}

		/// <summary>
		/// Добавляет параметры стратегии в виде блоков xml.
		/// </summary>
		/// <exception cref="ArgumentNullException">Вызывается, если pAdvancedElements равен null.</exception>
		public override void SetElements(IDictionary<string, string> pAdvancedElements)
		{
			if (pAdvancedElements == null)
				throw new ArgumentNullException("pAdvancedElements");
			foreach (var advancedElement in pAdvancedElements)
			{
				// Each value must be one well-formed XML element. XElement.Parse throws on
				// anything else, and keys added earlier in the loop stay in place.
				data.Add(advancedElement.Key, XElement.Parse(advancedElement.Value));
			}
		}

		#endregion // IStrategyConfigurator Members

		/// <summary>
		/// Возвращает параметры стратегии в виде словаря.
		/// </summary>
		/// <returns>Поступательный словарь параметров стратегии. Значения словаря заменяют параметры всех предыдущих
		/// стратегий в цепочке.</returns>
		public override IEnumerable<KeyValuePair<string, object>> GetParameters()
		{
			// The live dictionary itself is returned. A caller that casts it back can change the
			// stored parameters.
			return data;
		}
	}
}
