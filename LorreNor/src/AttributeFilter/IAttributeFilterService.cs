using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace LorreNor.AttributeFilter
{
	/// <summary>Builds attribute filters from expressions, filter strings and delegates.</summary>
	public interface IAttributeFilterService
	{
		bool TryParse(Expression<Func<IDictionary<string, object>, bool>> expression, out IAttributeFilter filter);
		bool TryParse(string filterString, out IAttributeFilter filter);
		bool TryParse(Func<IDictionary<string, object>, bool> filterDelegate, out IAttributeFilter filter);
		IAttributeFilter CreateEquals(string attributeName, object attributeValue);
		IAttributeFilter CreateNotEquals(string attributeName, object attributeValue);
		IAttributeFilter CreateAll();
	}
}
