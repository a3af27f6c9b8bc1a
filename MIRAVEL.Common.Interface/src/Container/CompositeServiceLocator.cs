/*
 * Answers service requests from two locators. A Unity-based locator has priority, and a
 * Spring-based one is asked only when Unity lacks the registration and Spring defines a matching
 * object name. The set of Spring names is fetched through a static property on every lookup, and
 * any failure while fetching it counts as an empty set. With no Spring context, every call
 * therefore ends in Unity. Only Unity receives registrations, so a Unity registration hides a
 * Spring object with the same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// The default locator: resolves from Unity what is registered there and falls back to the
    /// objects that Spring defines; registrations go to Unity.
    /// </summary>
    public class CompositeServiceLocator : IServiceLocator
    {
        /// <summary>
        /// Both locators are created with the instance and live as long as it does.
        /// </summary>
        private readonly UnityServiceLocator m_Unity = new UnityServiceLocator();
        private readonly SpringServiceLocator m_Spring = new SpringServiceLocator();

        /// <summary>
        /// The object names Spring defines; none when no Spring context is configured.
        /// </summary>
        private static HashSet<string> SpringObjectNames
        {
            // Any exception while reading the names yields a fresh empty set, not just the case of
            // a missing context, so Spring is then never consulted.
            get
            {
                try
                {
                    return SpringServiceLocator.ObjectDefinitionNames;
                }
                catch (Exception)
                {
                    return new HashSet<string>();
                }
            }
        }

        /// <summary>
        /// The method group binds to the set read once per call; true when any given name is in it,
        /// false for no names.
        /// </summary>
        private static bool IsDefinedInSpring(params string[] aNames)
        {
            return aNames.Any(SpringObjectNames.Contains);
        }

        /// <summary>
        /// A service type counts as defined in Spring when either its short or its full friendly
        /// type name is a Spring object name.
        /// </summary>
        private static bool IsDefinedInSpring<TService>()
        {
            return IsDefinedInSpring(typeof(TService).GetFriendlyName(), typeof(TService).GetFriendlyFullName());
        }

        public TService GetInstance<TService>()
        {
            // Unity also resolves when neither side knows the type, so Unity's own handling of
            // unknown types applies in that case.
            return !m_Unity.IsRegistered<TService>() && IsDefinedInSpring<TService>() ? m_Spring.GetInstance<TService>() : m_Unity.GetInstance<TService>();
        }

        /// <summary>
        /// Calls with constructor arguments always go to Unity, even for types that only Spring
        /// defines.
        /// </summary>
        public TService GetInstance<TService>(params object[] aCtorParameters)
        {
            return m_Unity.GetInstance<TService>(aCtorParameters);
        }

        public TService GetInstance<TService>(string aName)
        {
            // Here the registration name decides, not the type name: Spring is used only when
            // Unity has nothing under that name for the type and Spring defines exactly that name.
            return !m_Unity.IsRegistered<TService>(aName) && IsDefinedInSpring(aName) ? m_Spring.GetInstance<TService>(aName) : m_Unity.GetInstance<TService>(aName);
        }

        public TService GetInstance<TService>(string aName, params object[] aCtorParameters)
        {
            return !m_Unity.IsRegistered<TService>(aName) && IsDefinedInSpring(aName) ? m_Spring.GetInstance<TService>(aName, aCtorParameters) : m_Unity.GetInstance<TService>(aName, aCtorParameters);
        }

        public IEnumerable<TService> GetAllInstances<TService>()
        {
            // The names are read once here. Spring instances are requested only when Spring
            // defines at least one object, and they come after Unity's in the joined sequence.
            var springInstances = SpringObjectNames.Count > 0 ? m_Spring.GetAllInstances<TService>() : Enumerable.Empty<TService>();
            return m_Unity.GetAllInstances<TService>().Concat(springInstances);
        }

        /// <summary>
        /// This and every registration method below forward to Unity alone. None of them changes
        /// what Spring defines.
        /// </summary>
        public void RegisterType<TConcrete>() where TConcrete : new() => m_Unity.RegisterType<TConcrete>();

        public void RegisterType<TInterface, TConcrete>() where TConcrete : TInterface => m_Unity.RegisterType<TInterface, TConcrete>();

        public void RegisterType<TInterface, TConcrete>(string aName) where TConcrete : TInterface => m_Unity.RegisterType<TInterface, TConcrete>(aName);

        public void RegisterInstance<TInstanceKind>(TInstanceKind aInstance) => m_Unity.RegisterInstance(aInstance);

        public void RegisterInstance<TInstanceKind>(TInstanceKind aInstance, string aName) => m_Unity.RegisterInstance(aInstance, aName);

        public void RegisterSingleton<TInstanceKind>() where TInstanceKind : new() => m_Unity.RegisterSingleton<TInstanceKind>();

        public void RegisterTypeAsSingleton<TInterface, TConcrete>() where TConcrete : TInterface => m_Unity.RegisterTypeAsSingleton<TInterface, TConcrete>();

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>() where TConcrete : TInterface => m_Unity.RegisterTypeAsSingletonPerThread<TInterface, TConcrete>();

        public void RegisterTypeAsSingleton<TInterface, TConcrete>(string aName) where TConcrete : TInterface => m_Unity.RegisterTypeAsSingleton<TInterface, TConcrete>(aName);

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(string aName) where TConcrete : TInterface => m_Unity.RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(aName);
    }
}
