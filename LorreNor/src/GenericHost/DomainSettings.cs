/*
 * Holds a domain's id, name and raw list of name/value settings, and derives three of them once in
 * the constructor: the package list, the sandbox policy and the environment address. Setting names
 * are matched case-insensitively and the first matching item is used. Other settings such as
 * Version or Description are looked up in the list on each property read. DomainSettingItem is the
 * serializable name, string value and type triple the list is made of.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.Catalog;

namespace LorreNor.GenericHost
{
  [Serializable]
  public class DomainSettingItem
  {
    public readonly string Name;

    public readonly string StringValue;

    /// <summary>
    /// Type is only stored; nothing here interprets it.
    /// </summary>
    public readonly string Type;

    public DomainSettingItem(string name, string stringValue, string type)
    {
      Name = name;
      StringValue = stringValue;
      Type = type;
    }
  }

  /// <summary>
  /// Простой конфиг выполняюющей среды.
  /// </summary>
  [Serializable]
  [System.Diagnostics.DebuggerDisplay("Domain: {DomainName} ({Dbg(Version)}) Packages: {Dbg(Packages)} // {Dbg(Description)}")]
  public class DomainSettings
  {
    private static readonly string[] ZeroStringArray = new string[0];

    private readonly string domainName;
    /// <summary>
    /// This is the caller's list itself, not a copy, so later changes to it show up in AllSettings
    /// and the lookup properties but not in the values derived in the constructor.
    /// </summary>
    private readonly List<DomainSettingItem> items;
    private readonly string[] packages;
    private readonly SandboxPolicy sandboxPolicy;
    private readonly DomainSettingItem sandboxAddressItem;
    private readonly DomainSettingItem domainEnviAddress;
    private readonly string enviAddress;
    private readonly object domainId;

    /// <summary>
    /// Конструктор.
    /// </summary>
    /// <param name="domainName">Имя домена</param>
    /// <param name="items">Настройки домена</param>
    /// <exception cref="ArgumentNullException">Если items == null</exception>
    /// <exception cref="InvalidOperationException">Задано неподдерживаемое значение для параметра SandboxPolicy</exception>
    public DomainSettings(int domainId, string domainName, List<DomainSettingItem> items)
    {
      this.domainId = domainId;
      this.domainName = domainName;
      this.items = items ?? throw new ArgumentNullException("items");
      // Default when no Packages item has a non-null value, so Packages is never null.
      packages = ZeroStringArray;
      foreach (var item in items)
      {
        if (item != null)
        {
          // The first Packages item with a non-null value is split on ';' and ',', trimmed,
          // stripped of empty entries and de-duplicated; for example "A; B,,A " gives ["A", "B"].
          if (string.Equals(item.Name, "Packages", StringComparison.OrdinalIgnoreCase) && item.StringValue != null)
          {
            this.packages = item.StringValue
              .Split(new[] { ';', ',' })
              .Select(i => i.Trim())
              .Where(i => !string.IsNullOrEmpty(i))
              .Distinct()
              .ToArray();
            break;
          }
        }
      }

      sandboxAddressItem = this.items.FirstOrDefault(a => string.Equals(a.Name, "SandboxAddress", StringComparison.OrdinalIgnoreCase));
      // An explicit SandboxPolicy value takes precedence over whether a SandboxAddress is set.
      var sandboxType = this.items.FirstOrDefault(a => string.Equals(a.Name, "SandboxPolicy", StringComparison.OrdinalIgnoreCase))?.StringValue;
      if (sandboxType != null)
      {
        // Compared after ToUpper, so "requireCustom" matches REQUIRECUSTOM; any other text throws
        // and the settings object is not created.
        switch (sandboxType.ToUpper())
        {
          case "NOTSUPPORTED":
            sandboxPolicy = SandboxPolicy.NotSupported;
            break;
          case "REQUIREDEFAULT":
            sandboxPolicy = SandboxPolicy.RequireDefault;
            break;
          case "REQUIRECUSTOM":
            sandboxPolicy = SandboxPolicy.RequireCustom;
            break;
          default:
            throw new InvalidOperationException("Задано неподдерживаемое значение для параметра SandboxPolicy: " + sandboxType);
        }
      }
      else
      {
        // Without an explicit policy, a SandboxAddress item with a non-empty value implies
        // RequireDefault; a missing item or an empty value gives NotSupported.
        sandboxPolicy = sandboxAddressItem != null && !string.IsNullOrEmpty(sandboxAddressItem.StringValue)
          ? SandboxPolicy.RequireDefault
          : SandboxPolicy.NotSupported;
      }

      domainEnviAddress = this.items.FirstOrDefault(a => string.Equals(a.Name, "EnviAddress", StringComparison.OrdinalIgnoreCase));
      // The fixed default address is used only when no EnviAddress item exists; an item whose
      // value is null yields a null EnviAddress.
      enviAddress = domainEnviAddress == null ? "logicalcatalog://SystemCatalog/CSC/Environments/EmptyEnvi" : domainEnviAddress.StringValue;
    }

    private static string Dbg(DomainSettingItem item)
    {
      // Used by the DebuggerDisplay text; shows <UNDEF> for a missing setting.
      return item == null ? "<UNDEF>" : item.StringValue;
    }

    public object DomainId => domainId;
    
    public string DomainName => domainName;
    
    public List<DomainSettingItem> AllSettings => items;

    /// <summary>
    /// Return "sandboxpolicy" domain config parameter.
    /// </summary>
    /// <remarks>
    /// Default value: <see cref="SandboxPolicy.NotSupported"/>
    /// </remarks>
    public SandboxPolicy SandboxPolicy => sandboxPolicy;

    public DomainSettingItem SandboxAddress => sandboxAddressItem;
    
    public string EnviAddress => enviAddress;
    
    public DomainSettingItem DomainEnviAddress => domainEnviAddress;
    
    /// <summary>
    /// Searched on each read; returns null when no item has this name.
    /// </summary>
    public DomainSettingItem PackagesItem => items.FirstOrDefault(a => string.Equals(a.Name, "Packages", StringComparison.OrdinalIgnoreCase));
    
    public DomainSettingItem Version => items.FirstOrDefault(a => string.Equals(a.Name, "Version", StringComparison.OrdinalIgnoreCase));
    
    public DomainSettingItem Description => items.FirstOrDefault(a => string.Equals(a.Name, "Description", StringComparison.OrdinalIgnoreCase));

    public string[] Packages => packages;
    
    public DomainSettingItem TaskFolderAddress => items.FirstOrDefault(a => string.Equals(a.Name, "TaskFolderAddress", StringComparison.OrdinalIgnoreCase));
  }
}
