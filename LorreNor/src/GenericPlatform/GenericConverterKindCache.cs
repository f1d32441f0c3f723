/*
 * Keeps a process-wide registry of converter kinds keyed by name with ordinal comparison, seeded
 * with the Direct kind in the static constructor. Lookups run under a shared read lock, while
 * CreateAndRegister checks under the read lock, builds its transformation table without any lock,
 * then takes the write lock to check again and insert, so the first registration of a name wins.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Кэш правил, позволяющих из одних типов готовить другие
	/// </summary>
	internal sealed class GenericConverterKindCache
	{
		private static readonly ReaderWriterLockSlim Locker;
		private static readonly Dictionary<string, GenericConverterKind> Converters;
		public static readonly GenericConverterKind Direct;

		static GenericConverterKindCache()
		{
			Direct = new DirectConverterKind();
			Locker = new ReaderWriterLockSlim();
			Converters = new Dictionary<string, GenericConverterKind>(StringComparer.Ordinal)
			{
				{
					Direct.Kind, Direct
				}
			};
		}

		public static bool TryGet(string kind, out GenericConverterKind converterKind)
		{
			if (string.IsNullOrWhiteSpace(kind))
			{
				converterKind = null;
				return false;
			}

			// Direct is answered without the lock; it is also stored in Converters, so this only
			// skips locking.
			if (Direct.Kind.Equals(kind))
			{
				converterKind = Direct;
				return true;
			}

			try
			{
				Locker.EnterReadLock();
				return Converters.TryGetValue(kind, out converterKind);
			}
			finally
			{
				Locker.ExitReadLock();
			}
		}

		public static GenericConverterKind CreateAndRegister(string kind, ICollection<IGenericConverterTransformer> transformers, ICollection<IGenericConverterFunction> universalFunctions)
		{
			if (string.IsNullOrWhiteSpace(kind))
				throw new ArgumentException("Value cannot be null or whitespace.", nameof(kind));
			if (transformers == null)
				throw new ArgumentNullException(nameof(transformers));
			if (universalFunctions == null)
				throw new ArgumentNullException(nameof(universalFunctions));

			// быстрая проверка
			try
			{
				Locker.EnterReadLock();

				GenericConverterKind kindResult;
				if (Converters.TryGetValue(kind, out kindResult))
					return kindResult;
			}
			finally
			{
				Locker.ExitReadLock();
			}

			// длинная проверка
			var transformations = new Dictionary<GenericConverterTypePair, IGenericConverterTransformer>(transformers.Count, GenericConverterTypePair.DefaultComparer);
			var functions = new List<IGenericConverterFunction>(universalFunctions);

			foreach (var transformer in transformers)
			{
				foreach (var typePair in transformer.SupportedTypeTransformations)
				{
					try
					{
						transformations.Add(typePair, transformer);
					}
					catch (ArgumentException)
					{
						string message = "Для пары типов [" + typePair + "] встретился дубликат преобразования.";
						throw new InvalidOperationException(message);
					}
				}
			}

			// теперь медленная блокировка
			try
			{
				Locker.EnterWriteLock();

				// Another thread may have registered the same name after the read lock was
				// released, so its kind is returned and the table built here is discarded.
				GenericConverterKind kindResult;
				if (Converters.TryGetValue(kind, out kindResult))
					return kindResult;

				kindResult = new FunctionConverterKind(kind, transformations, functions);
				Converters.Add(kind, kindResult);
				return kindResult;
			}
			finally
			{
				Locker.ExitWriteLock();
			}
		}
	}
}
