using System;
using System.Linq;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Convenience overloads over ICatalogFactoryService.TryCreateInstances. Omitted service
	/// provider becomes null and omitted state becomes an empty array, so every overload funnels
	/// into one of a few full forms.
	/// </summary>
	public static class CatalogFactoryServiceExtension
	{
		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static object CreateInstance(this ICatalogFactoryService service, Uri address, Type type)
		{
			return CreateInstance(service, address, type, null, new object[0]);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static object CreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			IServiceProvider serviceProvider)
		{
			return CreateInstance(service, address, type, serviceProvider, new object[0]);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static object CreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			System.Collections.Generic.IEnumerable<object> state)
		{
			return CreateInstance(service, address, type, null, state);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static object CreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state)
		{
			// Null state is rejected here, but an empty sequence is allowed and produces an empty
			// State array.
			if (state == null)
				throw new ArgumentNullException("state");

			// ToArray copies the state once, so a lazy sequence is enumerated a single time before
			// the factory sees it.
			var options = new CatalogCreationOptions { ServiceProvider = serviceProvider, State = state.ToArray() };
			CatalogCreationResult result;
			if (!service.TryCreateInstances(address, type, options, out result))
			{
				// The factory's exceptions become inner exceptions; the message only carries the
				// address.
				throw new AggregateException(string.Format("Catalog factory can not create instance at address \"{0}\".", address),
					result.Exceptions);
			}

			// Takes the first created instance; if the factory created several, the rest are
			// silently dropped, and if it reports success with none, First throws
			// InvalidOperationException.
			return result.CreatedInstances.First().Value;
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static T CreateInstance<T>(this ICatalogFactoryService service, Uri address)
		{
			return CreateInstance<T>(service, address, null, new object[0]);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static T CreateInstance<T>(this ICatalogFactoryService service, Uri address, IServiceProvider serviceProvider)
		{
			// The cast throws InvalidCastException if the created object is not a T; a null result
			// passes for reference types but fails for value types.
			return (T)CreateInstance(service, address, typeof(T), serviceProvider, new object[0]);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static T CreateInstance<T>(this ICatalogFactoryService service, Uri address,
			System.Collections.Generic.IEnumerable<object> state)
		{
			return (T)CreateInstance(service, address, typeof(T), null, state);
		}

		/// <summary>
		/// Create instance of object for catalog item with specified address. 
		/// Requirement - catalog factory must be able to create instance for only one catalog item.
		/// </summary>
		public static T CreateInstance<T>(this ICatalogFactoryService service, Uri address,
			IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state)
		{
			return (T)CreateInstance(service, address, typeof(T), serviceProvider, state);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<object> CreateInstances(this ICatalogFactoryService service,
			Uri address, Type type)
		{
			return CreateInstances(service, address, type, null, new object[0]);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<object> CreateInstances(this ICatalogFactoryService service,
			Uri address, Type type, IServiceProvider serviceProvider)
		{
			return CreateInstances(service, address, type, serviceProvider, new object[0]);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<object> CreateInstances(this ICatalogFactoryService service,
			Uri address, Type type, System.Collections.Generic.IEnumerable<object> state)
		{
			return CreateInstances(service, address, type, null, state);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<object> CreateInstances(this ICatalogFactoryService service,
			Uri address, Type type, IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state)
		{
			if (state == null)
				throw new ArgumentNullException("state");

			// Same state handling as the single-instance form: null throws, empty becomes a
			// zero-length array.
			var options = new CatalogCreationOptions { ServiceProvider = serviceProvider, State = state.ToArray() };
			CatalogCreationResult result;
			if (!service.TryCreateInstances(address, type, options, out result))
			{
				throw new AggregateException(string.Format("Catalog factory can not create instance at address \"{0}\".", address),
					result.Exceptions);
			}

			// ToList materializes the results, so the returned sequence is not re-evaluated
			// against the factory result on each enumeration.
			return result.CreatedInstances.ToList().ConvertAll(i => i.Value);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<T> CreateInstances<T>(
			this ICatalogFactoryService service, Uri address)
		{
			return CreateInstances<T>(service, address, null, new object[0]);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<T> CreateInstances<T>(
			this ICatalogFactoryService service, Uri address, IServiceProvider serviceProvider)
		{
			return CreateInstances<T>(service, address, serviceProvider, new object[0]);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<T> CreateInstances<T>(
			this ICatalogFactoryService service, Uri address, System.Collections.Generic.IEnumerable<object> state)
		{
			return CreateInstances<T>(service, address, null, state);
		}

		/// <summary>
		/// Create instances of objects for all catalog items with specified address. 
		/// </summary>
		public static System.Collections.Generic.IEnumerable<T> CreateInstances<T>(
			this ICatalogFactoryService service, Uri address, IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state)
		{
			// Every element is cast to T eagerly, so one incompatible instance fails the whole
			// call rather than a later enumeration.
			return CreateInstances(service, address, typeof(T), serviceProvider, state).ToList().ConvertAll(i => (T)i);
		}

		/// <summary>
		/// The Try forms return false only when TryCreateInstances fails; a null state still
		/// throws, and a wrong type still throws on the cast.
		/// </summary>
		public static bool TryToCreateInstance<T>(this ICatalogFactoryService service, Uri address, out T objectInstance)
		{
			return TryToCreateInstance(service, address, null, new object[0], out objectInstance);
		}

		public static bool TryToCreateInstance<T>(this ICatalogFactoryService service, Uri address,
			System.Collections.Generic.IEnumerable<object> state, out T objectInstance)
		{
			return TryToCreateInstance(service, address, null, state, out objectInstance);
		}

		public static bool TryToCreateInstance<T>(this ICatalogFactoryService service, Uri address,
			IServiceProvider serviceProvider, out T objectInstance)
		{
			return TryToCreateInstance(service, address, serviceProvider, new object[0], out objectInstance);
		}

		public static bool TryToCreateInstance<T>(this ICatalogFactoryService service, Uri address,
			IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state, out T objectInstance)
		{
			if (state == null)
				throw new ArgumentNullException("state");

			var options = new CatalogCreationOptions { ServiceProvider = serviceProvider, State = state.ToArray() };
			// The out value is set to default before the call so it is defined on every false
			// return.
			objectInstance = default(T);

			CatalogCreationResult result;
			if (!service.TryCreateInstances(address, typeof(T), options, out result))
				return false;

			// As in CreateInstance, only the first created instance is returned; an empty success
			// result throws here instead of returning false.
			objectInstance = (T)result.CreatedInstances.First().Value;
			return true;
		}

		public static bool TryToCreateInstance(this ICatalogFactoryService service, Uri address, Type type, out object objectInstance)
		{
			return TryToCreateInstance(service, address, type, null, new object[0], out objectInstance);
		}

		public static bool TryToCreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			System.Collections.Generic.IEnumerable<object> state, out object objectInstance)
		{
			return TryToCreateInstance(service, address, type, null, state, out objectInstance);
		}

		public static bool TryToCreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			IServiceProvider serviceProvider, out object objectInstance)
		{
			return TryToCreateInstance(service, address, type, serviceProvider, new object[0], out objectInstance);
		}

		public static bool TryToCreateInstance(this ICatalogFactoryService service, Uri address, Type type,
			IServiceProvider serviceProvider, System.Collections.Generic.IEnumerable<object> state, out object objectInstance)
		{
			if (state == null)
				throw new ArgumentNullException("state");

			var options = new CatalogCreationOptions { ServiceProvider = serviceProvider, State = state.ToArray() };

			// Assigned before the factory call so the out value is null on failure.
			objectInstance = null;
			CatalogCreationResult result;
			if (!service.TryCreateInstances(address, type, options, out result))
				return false;

			objectInstance = result.CreatedInstances.First().Value;
			return true;
		}
	}
}
