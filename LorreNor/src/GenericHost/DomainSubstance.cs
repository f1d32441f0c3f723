/*
 * Base for objects that describe one domain, built from its catalog factory and its settings.
 * Identity is the domain's catalog address alone: equality and the hash code both use it, so two
 * instances with the same address are equal even if their settings differ.
 */
using System;
using LorreNor.Catalog;

namespace LorreNor.GenericHost
{
  internal abstract class DomainSubstance : IEquatable<DomainSubstance>
  {
    private readonly int hashCode;

    protected DomainSubstance(IDomainItemFactory domain, DomainSettings domainSettings)
    {
      Domain = domain ?? throw new ArgumentNullException("domain");
      DomainSettings = domainSettings ?? throw new ArgumentNullException("domainSettings");
      DomainName = domainSettings.DomainName;
      // GetAddress is called once here; the address and its hash are then fixed for the object's
      // lifetime.
      DomainAddress = domain.GetAddress();
      Description = domainSettings.Description?.StringValue;
      Version = domainSettings.Version?.StringValue;
      hashCode = DomainAddress.GetHashCode();
    }

    public static bool operator ==(DomainSubstance left, DomainSubstance right)
    {
      // object.Equals handles null on either side before calling the virtual Equals.
      return object.Equals(left, right);
    }

    public static bool operator !=(DomainSubstance left, DomainSubstance right)
    {
      return !object.Equals(left, right);
    }

    public string DomainName { get; }

    public string Version { get; }

    public string Description { get; }

    public CatalogAddress DomainAddress { get; }

    public IDomainItemFactory Domain { get; }

    public DomainSettings DomainSettings { get; }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;

      if (ReferenceEquals(this, obj))
        return true;

      var substance = obj as DomainSubstance;
      // Any DomainSubstance subclass can match, not only the same concrete type.
      return !ReferenceEquals(substance, null) && Equals(substance);
    }

    public override int GetHashCode()
    {
      return hashCode;
    }

    public bool Equals(DomainSubstance other)
    {
      if (ReferenceEquals(other, null))
        return false;

      if (ReferenceEquals(this, other))
        return true;

      return object.Equals(DomainAddress, other.DomainAddress);
    }
  }
}
