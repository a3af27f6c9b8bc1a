using System;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;

namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// Diese Klasse stellt Konstruktorparameter in unity für eine Klasse bereit.
    /// </summary>
    public class OrderedParametersUnityResolverOverride : ResolverOverride
    {
        #region member

        /// <summary>
        /// Values are consumed in FIFO order, one per dependency Unity asks for. The order must
        /// therefore match the constructor parameter order.
        /// </summary>
        private readonly Queue<InjectionParameterValue> m_parameterValues;

        #endregion

        #region public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderedParametersUnityResolverOverride"/> class.
        /// </summary>
        /// <param name="parameterValues">The parameter values.</param>
        public OrderedParametersUnityResolverOverride(IEnumerable<object> parameterValues)
        {
            m_parameterValues = new Queue<InjectionParameterValue>();
            // A null sequence throws here. Each value is wrapped by ToParameter, so values that
            // are already InjectionParameterValue keep their own resolution.
            foreach (var value in parameterValues)
                m_parameterValues.Enqueue(InjectionParameterValue.ToParameter(value));
        }

        #endregion

        #region ResolverOverride Members

        /// <summary>
        /// Return a resolver policy that will resolve the given dependency to
        /// the given value. If this method returns null, the queue is empty. If the
        /// queue is empty, the builder can send a message down the chain to any other
        /// resolution policies that may override with a default.
        /// </summary>
        /// <param name="context">Context of the build operation.</param>
        /// <param name="dependencyType">Type representing the dependency.</param>
        /// <returns>The resolver policy.</returns>
        public override IDependencyResolverPolicy GetResolver(IBuilderContext context, Type dependencyType)
        {
            // When the values run out, null lets Unity resolve the remaining parameters normally.
            // Surplus values stay in the queue and are never used.
            if (m_parameterValues.Count < 1) return null;

            // Dequeue makes the override single-use. Reusing the same instance for a second
            // resolve sees an empty or partly drained queue.
            var parameterValue = m_parameterValues.Dequeue();
            return parameterValue.GetResolverPolicy(dependencyType);
        }

        #endregion
    }
}
