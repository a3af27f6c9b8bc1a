/*
 * Base for class-style enumerations whose instances are public static fields of the derived type.
 * Equality needs the same runtime type and Id, while hashing and ordering use Id alone. Name
 * serves only ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MIRAVEL.Common.Util
{
  public abstract class Enumeration
  {
    public string Name { get; }

    public int Id { get; }

    protected Enumeration()
    {
    }

    protected Enumeration(int id, string name)
    {
      Id = id;
      Name = name;
    }

    public override string ToString() => Name;

    /// <summary>
    /// Reads only public static fields declared directly on T, not inherited ones. A field whose
    /// value isn't a T makes the cast throw once the sequence is enumerated.
    /// </summary>
    public static IEnumerable<T> GetAll<T>() where T : Enumeration =>
        typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
            .Select(f => f.GetValue(null))
            .Cast<T>();

    public override bool Equals(object obj)
    {
      if (!(obj is Enumeration otherValue))
      {
        return false;
      }

      var typeMatches = GetType().Equals(obj.GetType());
      var valueMatches = Id.Equals(otherValue.Id);

      return typeMatches && valueMatches;
    }

    protected bool Equals(Enumeration other)
    {
      var typeMatches = GetType().Equals(other.GetType());
      var valueMatches = Id.Equals(other.Id);

      return typeMatches && valueMatches;
    }

    public override int GetHashCode() => Id;

    /// <summary>
    /// A non-Enumeration argument makes the cast throw InvalidCastException.
    /// </summary>
    public int CompareTo(object other) => Id.CompareTo(((Enumeration)other).Id);
  }
}
