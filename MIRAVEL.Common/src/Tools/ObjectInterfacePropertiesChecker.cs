/*
 * Compares two objects through the properties of an interface type and returns the names of the
 * properties whose values differ. The factory only creates checkers. Each checker reads values
 * through PropertyIndexer and keeps only names declared on TObjectType or any interface it
 * inherits, narrowed further by an optional list from the caller.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.Tools;
using System.Linq;

namespace MIRAVEL.Common.Tools
{
  public class ObjectInterfacePropertiesCheckerFactory : IObjectInterfacePropertiesCheckerFactory
  {
    public IObjectInterfacePropertiesChecker<TObjectType> Create<TObjectType>(IEnumerable<string> aPropertiesToCheck = null) where TObjectType : class
    {
      return new ObjectInterfacePropertiesChecker<TObjectType>(aPropertiesToCheck);
    }
  }

  public class ObjectInterfacePropertiesChecker<TObjectType> : IObjectInterfacePropertiesChecker<TObjectType> where TObjectType : class
  {
    private readonly IEnumerable<string> m_PropertiesToCheck;
    public ObjectInterfacePropertiesChecker(IEnumerable<string> propertiesToCheck = null)
    {
      m_PropertiesToCheck = propertiesToCheck;
    }

    public IEnumerable<string> GetChangedProperties(TObjectType aObject1, TObjectType aObject2)
    {
      // A null object or a TObjectType that is not an interface gives an empty result, not an
      // exception.
      if (aObject1 == null || aObject2 == null || !typeof(TObjectType).IsInterface)
        return Enumerable.Empty<string>();

      var lObject1PropertyIndexer = new PropertyIndexer(aObject1);
      var lObject2PropertyIndexer = new PropertyIndexer(aObject2);
      // Names are taken from the first object's indexer only; the second object is just read by
      // those names.
      var lPropertyNamesToCheck = GetPropertyNamesToCheck(m_PropertiesToCheck, lObject1PropertyIndexer.PropertyNameList,
                                                          typeof(TObjectType));
      List<string> lModifiedProperties = new List<string>();

      foreach (var lPropertyName in lPropertyNamesToCheck)
      {
        try
        {
          var lOldValue = lObject1PropertyIndexer[lPropertyName];
          var lNewValue = lObject2PropertyIndexer[lPropertyName];

          // Example: Name "A" on both sides is skipped, while Count 3 against 4 adds "Count".
          if (AreValuesEqual(lOldValue, lNewValue))
            continue;

          lModifiedProperties.Add(lPropertyName);
        }
        catch (Exception ex)
        {
          // Any failure reading or comparing one property stops the whole comparison and is
          // rethrown with that property's name.
          throw new InvalidOperationException($"Error comparing property {lPropertyName}: {ex.Message}", ex);
        }
      }

      return lModifiedProperties;
    }

    private static IEnumerable<string> GetPropertyNamesToCheck(IEnumerable<string> aPropertiesToCheck, IEnumerable<string> aAllObjectPropertyNames, Type aBaseInterfaceType)
    {
      if (aAllObjectPropertyNames == null)
        return Enumerable.Empty<string>();

      IEnumerable<string> aIntendedPropertiesToCheck;
      // Check if restrictive property check list is active
      if (aPropertiesToCheck == null || !aPropertiesToCheck.Any())
      {
        aIntendedPropertiesToCheck = aAllObjectPropertyNames;
      }
      else
      {
        aIntendedPropertiesToCheck = aPropertiesToCheck.Intersect(aAllObjectPropertyNames);
      }

      // Method call evaluates all interfaces recursively (flattening the interface inheritance chain)
      List<Type> lAllInterfaceTypes = aBaseInterfaceType.GetAllInterfacesRecursive().ToList();
      // The type itself is added so that its own properties count, not only those inherited from
      // base interfaces.
      lAllInterfaceTypes.Add(aBaseInterfaceType);

      return GetPropertiesDefinedInInterfaces(aIntendedPropertiesToCheck, lAllInterfaceTypes);
    }

    public static IEnumerable<string> GetPropertiesDefinedInInterfaces(
      IEnumerable<string> allObjectPropertyNames,
      IEnumerable<Type> allInterfaceTypes)
    {
      if (allObjectPropertyNames == null || allInterfaceTypes == null)
        return Enumerable.Empty<string>();

      // Sammeln Sie alle Eigenschaftsnamen aus allen angegebenen Schnittstellen
      HashSet<string> interfacePropertyNames = new HashSet<string>(
                                                                   allInterfaceTypes
                                                                   .Where(type => type != null && type.IsInterface)
                                                                   .SelectMany(type => type.GetProperties())
                                                                   .Select(prop => prop.Name));


      // The query runs lazily when the caller enumerates it. It keeps the order of the given names
      // and drops null or empty ones.
      return allObjectPropertyNames.Where(name => !string.IsNullOrEmpty(name))
                                   .Where(name => interfacePropertyNames.Contains(name));
    }

    private bool AreValuesEqual(object oldValue, object newValue)
    {
      // Boxed value types are different references even when equal, so they fall through to the
      // checks below.
      if (oldValue == newValue) return true; // Beide sind null oder gleiche Referenz
      if (oldValue == null || newValue == null) return false; // Eines ist null, das andere nicht

      // Nulls are already handled, so both branches end in oldValue.Equals(newValue).
      if (oldValue.GetType().IsValueType)
        return oldValue.Equals(newValue);

      return Object.Equals(oldValue, newValue);
    }
  }
}
