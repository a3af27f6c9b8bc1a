/*
 * Builds a Spring.NET IObjectDefinition for a concrete type, letting the caller configure the
 * ObjectDefinitionBuilder through a callback.
 */
using System;
using Spring.Objects.Factory.Config;
using Spring.Objects.Factory.Support;

namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    public interface IObjectDefinitionCreator
    {
        IObjectDefinition BuildObjectDefinition(Action<ObjectDefinitionBuilder> aBuilderConfig, Type concreteType);
    }
}
