using System;
using System.Collections.Generic;
using System.Reflection;
using Unity.Resolution;

namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// Diese Klasse stellt Konstruktorparameter in unity für eine Klasse bereit.
    /// </summary>
    public class OrderedParametersUnityResolverOverride : ResolverOverride, IEquatable<ParameterInfo>
    {
        #region member

        /// <summary>
        /// Values are consumed in FIFO order, one per dependency Unity asks for. The order must
        /// therefore match the constructor parameter order.
        /// </summary>
        private readonly Queue<object> m_parameterValues;
        // Unity 5 asks the override parameter by parameter: the values belong to the first constructor it asks about.
        private MemberInfo m_constructor;
        private object m_currentValue;

        #endregion

        #region public methods

        /// <summary>
        /// Initializes a new instance of the <see cref="OrderedParametersUnityResolverOverride"/> class.
        /// </summary>
        /// <param name="parameterValues">The parameter values.</param>
        public OrderedParametersUnityResolverOverride(IEnumerable<object> parameterValues) : base(null)
        {
            m_parameterValues = new Queue<object>();
            // A null sequence throws here.
            foreach (var value in parameterValues)
                m_parameterValues.Enqueue(value);
        }

        #endregion

        #region ResolverOverride Members

        public bool Equals(ParameterInfo parameter)
        {
            // When the values run out, false lets Unity resolve the remaining parameters normally.
            // Surplus values stay in the queue and are never used.
            if (m_parameterValues.Count < 1 || (m_constructor ?? (m_constructor = parameter.Member)) != parameter.Member) return false;

            // Dequeue makes the override single-use. Reusing the same instance for a second
            // resolve sees an empty or partly drained queue.
            m_currentValue = m_parameterValues.Dequeue();
            return true;
        }

        /// <summary>
        /// Return a resolver policy that will resolve the given dependency to
        /// the given value. If this method returns null, the queue is empty. If the
        /// queue is empty, the builder can send a message down the chain to any other
        /// resolution policies that may override with a default.
        /// </summary>
        /// <param name="context">Context of the build operation.</param>
        /// <param name="dependencyType">Type representing the dependency.</param>
        /// <returns>The resolver policy.</returns>
        public override ResolveDelegate<TContext> GetResolver<TContext>(Type dependencyType)
        {
            var value = m_currentValue;
            return (ref TContext context) => value;
        }

        #endregion
    }
}
