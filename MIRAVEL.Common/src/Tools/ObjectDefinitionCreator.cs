using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Tools;
using Spring.Objects.Factory.Config;
using Spring.Objects.Factory.Support;

namespace MIRAVEL.Common.Tools
{
    public class ObjectDefinitionCreator : IObjectDefinitionCreator
    {
        #region IObjectDefinitionCreator Members
        /// <summary>
        /// Helper method for creating an instance of the <see cref="Spring.Objects.Factory.Config.IObjectDefinition"/> class.
        /// </summary>
        /// <param name="aBuilderConfig">Does the actual configuration of the builder.</param>
        /// <param name="concreteType">The type to create the object definition for.</param>
        /// <returns>An <see cref="Spring.Objects.Factory.Config.IObjectDefinition"/>.</returns>
        public IObjectDefinition BuildObjectDefinition(Action<ObjectDefinitionBuilder> aBuilderConfig, Type concreteType)
        {
            ObjectDefinitionBuilder builder = ObjectDefinitionBuilder.RootObjectDefinition(new DefaultObjectDefinitionFactory(), concreteType);
            aBuilderConfig(builder);
            return builder.ObjectDefinition;
        }
        #endregion
    }
}
