/*
 * Checks that AttributeFilterService turns filter text into an IAttributeFilter that evaluates an
 * event's attribute dictionary, and that TryParse refuses malformed text. It also checks that
 * AttributeFilterGlobal and AttributePredicate compare and hash by content. Events come from the
 * Event helper, so only Kind and Region are ever present.
 */
using System.Collections.Generic;
using LorreNor.AttributeFilter;
using Xunit;

namespace LorreNor.Tests.Impl
{
	// AttributeFilter: subscription filters given as text select events by their attributes.
	public class AttributeFilterTests
	{
		/// <summary>
		/// The filters read attributes by bracketed name, so these keys must match the names used
		/// in the filter texts.
		/// </summary>
		static IDictionary<string, object> Event(string kind, string region)
		{
			return new Dictionary<string, object> { { "Kind", kind }, { "Region", region } };
		}

		[Fact]
		public void Text_filter_selects_events_by_their_attributes()
		{
			IAttributeFilter filter;
			// Both quote styles delimit literals. Kind must be Order and Region either RU or
			// anything but KZ, so BY passes while KZ and Invoice fail.
			Assert.True(new AttributeFilterService().TryParse("[Kind] == \"Order\" && ([Region] == 'RU' || [Region] != \"KZ\")", out filter));

			Assert.True(filter.Invoke(Event("Order", "RU")));
			Assert.True(filter.Invoke(Event("Order", "BY")));
			Assert.False(filter.Invoke(Event("Order", "KZ")));
			Assert.False(filter.Invoke(Event("Invoice", "RU")));
		}

		[Fact]
		public void Malformed_filter_text_is_rejected()
		{
			IAttributeFilter filter;
			var service = new AttributeFilterService();
			// Each refused text lacks one part: an operand, an operator or a closing parenthesis.
			Assert.False(service.TryParse("[Kind] == ", out filter));
			Assert.False(service.TryParse("[Kind] \"Order\"", out filter));
			Assert.False(service.TryParse("([Kind] == 'Order'", out filter));
			Assert.True(service.TryParse("ALL", out filter));
			Assert.True(filter.Invoke(Event("Invoice", "KZ")));
		}

		[Fact]
		public void Filters_with_the_same_operands_are_equal_and_hash_alike()
		{
			var order = (AttributeFilterGlobal)"[Kind] == 'Order' && [Region] == 'RU'";
			// The same two predicates in swapped order, so the set below keeps only one of the
			// pair.
			var sameOrder = (AttributeFilterGlobal)"[Region] == 'RU' && [Kind] == 'Order'";
			var paidOrder = (AttributeFilterGlobal)"[Kind] == 'Order' && [Region] == 'RU' && [Paid] == 'yes'";

			Assert.Single(new HashSet<AttributeFilterGlobal> { order, sameOrder });
			Assert.False(order.Equals(paidOrder));
			Assert.False(order.Equals(null));
		}

		[Fact]
		public void Predicates_with_the_same_content_are_equal_and_hash_alike()
		{
			var noRegion = AttributePredicate.GetEqualsPredicate("Region", null);

			Assert.True(noRegion.Equals(AttributePredicate.GetEqualsPredicate("Region", null)));
			Assert.Single(new HashSet<AttributePredicate> { AttributePredicate.GetEqualsPredicate("Kind", "Order"), AttributePredicate.GetEqualsPredicate("Kind", "Order") });
		}

		[Fact]
		public void A_single_predicate_filter_also_needs_its_nested_filters_to_match()
		{
			// None with one predicate and a nested Region filter: both must hold, so the KZ event
			// fails although its Kind matches.
			var filter = new AttributeFilterGlobal(AttributeFilterGlobal.BoolOperationType.None, new[] { AttributePredicate.GetEqualsPredicate("Kind", "Order") },
				new AttributeFilterGlobal[] { AttributePredicate.GetEqualsPredicate("Region", "RU") });

			Assert.True(filter.Invoke(Event("Order", "RU")));
			Assert.False(filter.Invoke(Event("Order", "KZ")));
		}
	}
}
