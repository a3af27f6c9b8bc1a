using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Interface ermöglicht es zu prüfen, welche Eigenschaften von 2 Objekten eines bestimmten Typs sich unterscheiden. 
    /// </summary>
    public interface IObjectInterfacePropertiesChecker<in TObjectInterfaceType>
        where TObjectInterfaceType : class
    {
        /// <summary>
        /// Returns the names of the properties whose values differ between the two objects; only
        /// the properties chosen when the checker was created are compared.
        /// </summary>
        IEnumerable<string> GetChangedProperties(TObjectInterfaceType aObject1, TObjectInterfaceType aObject2);
    }
}
