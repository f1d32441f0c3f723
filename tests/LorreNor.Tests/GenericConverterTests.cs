/*
 * Builds a converter from a "Person"/"Card" parameter set through the factory and makes a Person
 * adapter from it. The tests check reading and writing by parameter name and by index, refusal of
 * a set that lacks the required property, and refusal of an unknown converter kind.
 */
using System;
using LorreNor.GenericPlatform;
using Xunit;

namespace LorreNor.Tests
{
	// The generic converter of the platform (LorreNor GenericPlatform): an entity's marked properties read and written
	// under the parameter names of a registered parameter set.
	public class GenericConverterTests
	{
		[GenericConverterEntity("Person")]
		public sealed class Person
		{
			/// <summary>
			/// IsRequired makes FullName mandatory, so a set that maps only Years gives no adapter.
			/// </summary>
			[GenericConverterProperty("FullName", IsRequired = true)] public string Name { get; set; }
			[GenericConverterProperty("Years")] public int Age { get; set; }
		}

		static GenericConverter Converter(params GenericConverterParameter[] parameters)
		{
			IGenericConverterFactory factory = new GenericConverterFactory();
			return factory.CreateConverter(new GenericConverterParameterSet("Person", "Card", parameters));
		}

		[Fact]
		public void Adapter_reads_and_writes_entity_properties_by_parameter_name()
		{
			// The parameters map name to FullName and age to Years with the Direct kind; their
			// order fixes the indexes, so age is index 1.
			var adapter = Converter(new GenericConverterParameter("name", "FullName", "Direct"), new GenericConverterParameter("age", "Years", "Direct"))
				.CreateAdapter<Person>("Card");
			var person = new Person { Name = "Ivanov", Age = 40 };
			Assert.Equal("Ivanov", adapter.GetValue<string>(person, "name"));
			// person is passed by ref so the adapter can write through it.
			adapter.SetValue(ref person, "age", 41);
			Assert.Equal(41, person.Age);
			Assert.Equal(41, adapter.GetValue<int>(person, 1));
		}

		[Fact]
		public void Set_without_a_required_property_gives_no_adapter()
		{
			Assert.ThrowsAny<Exception>(() => Converter(new GenericConverterParameter("age", "Years", "Direct")).CreateAdapter<Person>("Card"));
		}

		[Fact]
		public void Unknown_converter_kind_is_refused()
		{
			// The unknown kind throws while the converter is built, before any adapter is made.
			Assert.Throws<InvalidOperationException>(() => Converter(new GenericConverterParameter("name", "FullName", "NoSuchKind")));
		}
	}
}
