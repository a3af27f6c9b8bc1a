using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// Factory-Interface für das Erstellen von <see cref="IObjectInterfacePropertiesChecker{TObjectInterfaceType}"/>.
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IObjectInterfacePropertiesCheckerFactory
    {
        /// <summary>
        /// Erstellt einen <see cref="IObjectInterfacePropertiesChecker{TObjectInterfaceType}"/> für den spezifizierten Typs <typeparamref name="TObjectType"/>
        /// </summary>
        /// <param name="aPropertiesToCheck">Falls angegeben, liste der Properties die im (nach-) folgenden geprüft werden sollen. Falls <see langword="null"/> oder leer, werden alle Properties geprüft.</param>
        /// <typeparam name="TObjectType">Der konkrete Typ der Objekte, die auf denen der Checker die Properties prüfen soll.</typeparam>
        IObjectInterfacePropertiesChecker<TObjectType> Create<TObjectType>(IEnumerable<string> aPropertiesToCheck = null)
            where TObjectType : class;
    }
}
