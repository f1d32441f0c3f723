/*
 * Converts between a list of key/value pairs and the item child elements of an XML context
 * element, choosing a converter from Definitions.Converters by each value's type. Parsing reads
 * each item's name and type attributes and turns its text into a value with the matching
 * converter. Building writes one item per non-null value, with a type attribute that parsing can
 * later match. Bad data gives a false result with the exception in the out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LorreNor.Management
{
	static class ContextSerializer
	{
		public static bool TryParseContext(XElement xContextElement, List<KeyValuePair<string, object>> items, out Exception error)
		{
			if (xContextElement == null) throw new ArgumentNullException("xContextElement");
			if (items == null) throw new ArgumentNullException("items");
			error = null;

			// Items are collected locally and appended only at the end, so a failing item leaves
			// the caller's list unchanged.
			var parsedItems = new List<KeyValuePair<string, object>>();

			foreach (var xItem in xContextElement.Elements(Definitions.MessageDeclaration.ElmItemName))
			{
				var xKeyAttr = xItem.Attribute(Definitions.MessageDeclaration.AtrNameName);
				if (xKeyAttr == null || string.IsNullOrEmpty(xKeyAttr.Value))
				{
					error = new InvalidOperationException("Обязательный атрибут имени элемента контекста не задан.");
					return false;
				}

				var xTypeAttr = xItem.Attribute(Definitions.MessageDeclaration.AtrTypeName);
				if (xTypeAttr == null || string.IsNullOrEmpty(xTypeAttr.Value))
				{
					error = new InvalidOperationException("Обязательный атрибут типа элемента контекста не задан.");
					return false;
				}

				var typeDfn = Definitions.Converters.FirstOrDefault(t=>t.Type.FullName == xTypeAttr.Value);
				if (typeDfn == null)
				{
					// An unknown type name is not an error: the item element itself is stored as
					// the value.
					parsedItems.Add(new KeyValuePair<string, object>(xKeyAttr.Value,xItem));
					continue;
				}

				object objVal;
				try
				{                    
					objVal = typeDfn.DeserializeValue(xItem.Value);
				}
				catch (Exception ex)
				{
					error = new InvalidCastException(
						$"Ошибка приведения элемента с именем: [{xKeyAttr.Value}] к типу: [{xTypeAttr.Value}]. Значение в контексте: [{xItem.Value}]",
						ex);
					return false;
				}

				parsedItems.Add(new KeyValuePair<string, object>(xKeyAttr.Value, objVal));
			}

			items.AddRange(parsedItems);

			return true;
		}

		/// <summary>
		/// Items added to xContext before a failing item stay there, unlike in parsing.
		/// </summary>
		public static bool TryMadeContext(List<KeyValuePair<string, object>> items, XElement xContext, out Exception error)
		{
			error = null;
			try
			{
				foreach (var item in items)
				{
					// A null value writes no item, so its key is absent after a round trip.
					if (item.Value == null)
						continue;

					var type = item.Value.GetType();
					if (type.FullName == null)
						continue;
					
					// The match is on the exact runtime type, so a subclass of a converter's type
					// fails here.
					var typeDfn = Definitions.Converters.FirstOrDefault(t=>t.Type == type);

					if (typeDfn == null)
					{
						error = new InvalidOperationException($"Передан параметр [{item.Key}] c недопустимым типом [{type.FullName}].");
						return false;
					}

					var xItem = new XElement(Definitions.MessageDeclaration.ElmItemName);
					xItem.Add(new XAttribute(Definitions.MessageDeclaration.AtrNameName, item.Key));
					xItem.Add(new XAttribute(Definitions.MessageDeclaration.AtrTypeName, type.FullName));
					
					xItem.Value = typeDfn.SerializeValue(item.Value);

					xContext.Add(xItem);
				}
			}
			catch (Exception exc)
			{
				error = new InvalidCastException("Ошибка формирования контекста", exc);
				return false;
			}

			return true;
		}
	}
	
}
