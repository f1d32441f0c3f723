/*
 * Base class for catalog providers. It builds the provider spec lazily from the runtime type and
 * keeps the interaction bus passed to Initialize. It supplies no-op stabilization and validation
 * hooks and leaves indexing, searching and factory lookup abstract. Derived Initialize overrides
 * call the base first because InteractionBus is set only there. Static helpers check identifier
 * strings and split or join two-part item paths.
 */
using System;

using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
  public abstract class CatalogProviderBase: ICatalogProvider
  {
    /// <summary>
    /// The spec is built on the first read of ProviderSpec rather than in the constructor, so
    /// GetType returns the derived type. A Lazy&lt;T&gt; with a factory delegate runs the factory
    /// only once, even across threads.
    /// </summary>
    private readonly Lazy<CatalogProviderSpec> providerSpecLazy;

    protected CatalogProviderBase()
    {
      this.providerSpecLazy = new Lazy<CatalogProviderSpec>(this.ProviderSpecFactory);
    }

    private CatalogProviderSpec ProviderSpecFactory()
    {
      return CatalogProviderSpec.FromType(this.GetType(), "Domain", "Group");
    }

    protected ICatalogInteractionBus InteractionBus { get; private set; }

    public virtual CatalogProviderSpec ProviderSpec
    {
      get { return this.providerSpecLazy.Value; }
    }

    /// <summary>
    /// Both arguments must be non-null, but only the bus is stored; overrides fetch and keep their
    /// own tables from the database.
    /// </summary>
    public virtual void Initialize(ICatalogInteractionBus interactionBus, PygmyDatabase.IDatabase database)
    {
      if (interactionBus == null) throw new ArgumentNullException("interactionBus");
      if (database == null) throw new ArgumentNullException("database");

      this.InteractionBus = interactionBus;
    }

    public abstract void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope);

    /// <summary>
    /// The default hooks report success and do nothing; providers that need post-indexing checks
    /// override them.
    /// </summary>
    public virtual bool StabilizeByCatalog(IIndexationContext context, IValidationScope validationScope)
    {
      return true;
    }

    public virtual bool StabilizeIndex(System.Collections.Generic.IList<IIndexationContext> contexts, IValidationScope validationScope)
    {
      return true;
    }

    public virtual void ValidateIndex(System.Collections.Generic.IList<IIndexationContext> contexts, IValidationScope validationScope)
    {
    }

    public abstract void Search(CatalogRequest request, CatalogSearchResult result);

    public abstract IItemFactory GetFactory(IItemTypeFactory itemType, int elementId);

    public abstract void SearchEntire(CatalogRequest request, CatalogSearchResult result);

    public abstract IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId);

    protected static class StringValidators
    {
      /// <summary>
      /// Accepts a non-empty string that starts with an ASCII capital A–Z and continues with ASCII
      /// letters or characters accepted by char.IsDigit, which also accepts non-ASCII decimal
      /// digits. On failure, message names genetiveSubject, the value and, for a bad later
      /// character, its zero-based index. Example: "Ab1" passes, "ab1" fails at the first character
      /// and "A_b" fails at position 1.
      /// </summary>
      public static bool CheckLatinLettersDigitsStartsWithCapitalLetter(string value, string genetiveSubject, out string message)
      {
        if (value == null)
        {
          message = "Не задано значение " + genetiveSubject + ". Значение должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
          return false;
        }

        int length = value.Length;
        if (length < 1)
        {
          message = "Задано пустое значение " + genetiveSubject + ". Значение должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
          return false;
        }

        char c = value[0];
        if (c < 'A' || c > 'Z')
        {
          message = "Задано некорректное значение " + genetiveSubject + " [" + value + "]: заданное значение начинается с символа '" + c + "', не являющегося заглавной латинской буквой. Значение должно быть непустым и состоять из латинских букв и цифр и начинаться с заглавной латинской буквы.";
          return false;
        }

        for (int i = 1; i < length; i++)
        {
          c = value[i];
          if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || char.IsDigit(c)))
          {
            message = "Задано некорректное значение " + genetiveSubject + " [" + value + "]: заданное значение содержит символ '" + c + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Значение должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
            return false;
          }
        }

        message = null;
        return true;
      }

      /// <summary>
      /// Applies the same rules as the overload above without building a message.
      /// </summary>
      public static bool CheckLatinLettersDigitsStartsWithCapitalLetter(string value)
      {
        if (value == null) return false;

        int length = value.Length;
        if (length < 1) return false;

        char c = value[0];
        if (c < 'A' || c > 'Z') return false;

        for (int i = 1; i < length; i++)
        {
          c = value[i];
          if (!((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || char.IsDigit(c))) return false;
        }

        return true;
      }
    } // End of nested type: StringValidators

    /// <summary>
    /// Splits at the first '/' or '\' and returns the number of parts. Null, empty, or a separator
    /// in the first or last position gives 0; no separator gives 1; anything else gives 2. Later
    /// separators stay in part2, so "a/b/c" gives "a" and "b/c". "App.config" gives 1, and "/x" and
    /// "x/" give 0 with both parts null.
    /// </summary>
    public static int SplitItemPath(string itemPath, out string part1, out string part2)
    {
      if (string.IsNullOrEmpty(itemPath))
      {
        part2 = null;
        part1 = null;
        return 0;
      }

      int length = itemPath.Length;
      int separatorIndex = 0;
      while (separatorIndex < length && itemPath[separatorIndex] != '/' && itemPath[separatorIndex] != '\\')
      {
        separatorIndex++;
      }

      if (separatorIndex == 0 || separatorIndex == (length - 1))
      {
        part2 = null;
        part1 = null;
        return 0;
      }

      if (separatorIndex >= length)
      {
        part1 = itemPath;
        part2 = null;
        return 1;
      }

      part1 = itemPath.Substring(0, separatorIndex);
      part2 = itemPath.Substring(separatorIndex + 1);
      return 2;
    }

    /// <summary>
    /// Joins with '/' only, so a path split at '\' comes back with '/'. A null or empty part2
    /// returns part1 unchanged.
    /// </summary>
    public static string CombineItemPath(string part1, string part2)
    {
      return string.IsNullOrEmpty(part2) ? part1 : (part1 + '/' + part2);
    }
  }
}
