/*
 * Implements the service locator on a Unity container: each register call forwards to Unity and
 * then records the type and key in a dictionary, and each resolve call goes straight to Unity.
 * IsRegistered answers from that dictionary first and asks Unity only for a type and key it has
 * not seen, caching the answer either way. All container and dictionary access in the public
 * methods happens under one lock object per instance. Constructor arguments passed to GetInstance
 * reach Unity through OrderedParametersUnityResolverOverride, which fills the first constructor's
 * parameters in order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Unity;
using Unity.Lifetime;

namespace MIRAVEL.Common.Interface.Container
{
    /// <summary>
    /// IServiceLocator auf Basis eines Unity-Containers.
    /// </summary>
    public class UnityServiceLocator : IServiceLocator
    {
        #region fields
        /// <summary>
        /// Static, so all instances share it; each constructor call replaces it, and every existing
        /// instance then works on the new container while keeping its own dictionary.
        /// </summary>
        protected static IUnityContainer m_unityContainer;
        /// <summary>
        /// Maps a type and key to whether it is registered; register calls store true, and
        /// IsRegistered also stores false answers from Unity, which a later registration of the
        /// same entry overwrites with true.
        /// </summary>
        private readonly Dictionary<ContainerEntry, bool> m_isTypeRegistered = new Dictionary<ContainerEntry, bool>();
        private object m_Lock = new object();

        /// <summary>
        /// Dictionary key pairing a type with an optional registration name; a null key stands for
        /// the unnamed registration.
        /// </summary>
        private class ContainerEntry
        {
            public Type Type { private get; set; }
            //wird bei Bedarf zur Unterscheidung von singleton im Container benutzt. 
            //Ansonsten kann mehrfache Registrierung aufgrund des Types (ohne key) nicht erkannt werden.
            public string Key { private get; set; }

            public override bool Equals(object obj)
            {
                ContainerEntry container = obj as ContainerEntry;
                if (container == null || (Object)Type == null)
                    return false;
                if (Key == null)
                    return (Object)container.Key == null;
                return Type == container.Type && Key.Equals(container.Key);
            }

            /// <summary>
            /// Combines both hashes with XOR, counting a null type or key as 0; e.g. an entry with
            /// no key hashes as its type's hash alone.
            /// </summary>
            public override int GetHashCode()
            {
                int typehash = (Object)Type == null ? 0 : Type.GetHashCode();
                int keyhash = Key == null ? 0 : Key.GetHashCode();
                return typehash ^ keyhash;
            }

            /// <summary>
            /// Gives e.g. "String (no key)" for typeof(string) without a key, or "&lt;null&gt; (no
            /// key)" when the type is missing.
            /// </summary>
            public override string ToString(){
                var sb = new System.Text.StringBuilder((Object)Type != null ? Type.Name : "<null>");
                sb.Append(" (").Append(Key ?? "no key").Append(")");
                return sb.ToString();
            }
        }
        #endregion

        #region constructors

        public UnityServiceLocator()
            : base()
        {
            m_unityContainer = new UnityContainer();
        }
        #endregion

        #region Resolve
        #region resolve a singleton object or create a new one 

        /// <summary>
        /// Use this method if you are sure that the class is registered as singleton
        /// * or you want to have a singleton member
        /// </summary>
        /// <typeparam name="TService"></typeparam>
        /// <returns></returns>
        public TService GetInstance<TService>()
        {
            lock (m_Lock)
            {
                return m_unityContainer.Resolve<TService>();
            }
        }

        #endregion

        #region resolve an instance but use constructor arguments that can differ from instance to instance
        /// <summary>
        /// Use this method if you want to have an instance and you can spezify the paraneter to the constructor!
        /// * If the constructor parameters can differenciate, no instance can used anytime
        /// * if the constructor parameter depends on context creation time, use it! 
        /// </summary>
        /// <typeparam name="TService"></typeparam>
        /// <param name="aCtorParameters"></param>
        /// <returns></returns>
        public TService GetInstance<TService>(params object[] aCtorParameters)
        {
            lock (m_Lock)
            {
                // The override hands the values in order to the parameters of the first
                // constructor Unity asks about; parameters beyond the given values are resolved by
                // Unity as usual, and extra values are ignored. A null array throws when the
                // override is built.
                return m_unityContainer.Resolve<TService>(new OrderedParametersUnityResolverOverride(aCtorParameters));
            }
        }

        public TService GetInstance<TService>(string aName)
        {
            lock (m_Lock)
            {
                // Resolves the registration made under aName; a null name selects the unnamed one.
                return m_unityContainer.Resolve<TService>(aName);
            }
        }

        public TService GetInstance<TService>(string aName, params object[] aCtorParameters)
        {
            lock (m_Lock)
            {
                return m_unityContainer.Resolve<TService>(aName, new OrderedParametersUnityResolverOverride(aCtorParameters));
            }
        }
        #endregion

        #region resolve all registerd services for a given interface
        public IEnumerable<TService> GetAllInstances<TService>()
        {
            lock (m_Lock)
            {
                // Unity's ResolveAll returns only registrations made with a name, so types
                // registered through the unnamed overloads are left out.
                return m_unityContainer.ResolveAll<TService>();
            }
        }
        #endregion
        #endregion Resolve

        #region Register

        #region RegisterInstance

        /// <summary>
        /// Register an instance for later usage with GetInstance 
        /// This is the preferred method to GetInstance a singleton 
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <param name="aInstance"></param>
        public void RegisterInstance<TInterface>(TInterface aInstance)
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterInstance<TInterface>(aInstance);
                // Records the entry without a key, matching the unnamed registration above.
                RememberEntry<TInterface>();
            }
        }

        /// <summary>
        /// Does the same thing like RegisterInstance(TInterface aInstance),
        /// but registers the instance under the given name if it is not null.
        /// </summary>
        public void RegisterInstance<TInterface>(TInterface aInstance, string aName)
        {
            lock (m_Lock)
            {
                Type type = typeof (TInterface);
                // A null name registers the instance as the type's default; SpringServiceLocator,
                // through ContainerProvider, passes null for singletons found by type and the
                // Spring object name for those requested by name.
                if (aName != null)
                {
                    m_unityContainer.RegisterInstance(type, aName, aInstance);
                }
                else
                {
                    m_unityContainer.RegisterInstance(type, aInstance);
                }
                RememberEntry<TInterface>(aName);
            }
        }
        #endregion

        #region Singleton registrieren

        public void RegisterSingleton<TConcrete>()
            where TConcrete : new()
        {
            lock (m_Lock)
            {
                // ContainerControlledLifetimeManager keeps one instance per container, built on
                // first resolve and returned on every later one.
                m_unityContainer.RegisterType<TConcrete>(CreateSingletonLifetimeManager());
                RememberEntry<TConcrete>();
            }
        }

        #endregion

        #region Type registrieren und als Singleton merken
        /// <summary>
        /// Register a type but keep a singleton instance of the type
        /// so that you can GetInstance only once and use it afterwards!
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <typeparam name="TConcrete"></typeparam>
        public void RegisterTypeAsSingleton<TInterface, TConcrete>() where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TInterface, TConcrete>(CreateSingletonLifetimeManager());
                // The entry is keyed by the interface, not the concrete class, so
                // IsRegistered<TInterface> finds it.
                RememberEntry<TInterface>();
            }
        }

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>() where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                // PerThreadLifetimeManager keeps a separate instance for each thread that resolves
                // it.
                m_unityContainer.RegisterType<TInterface, TConcrete>(CreateSingletonPerThreadLifetimeManager());
                RememberEntry<TInterface>();
            }
        }
        
        public void RegisterTypeAsSingleton<TInterface, TConcrete>(string aName) where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TInterface, TConcrete>(aName, CreateSingletonLifetimeManager());
                // Records the name too, so only IsRegistered<TInterface>(aName) matches this
                // entry.
                RememberEntry<TInterface>(aName);
            }
        }

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(string aName) where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TInterface, TConcrete>(aName, CreateSingletonPerThreadLifetimeManager());
                RememberEntry<TInterface>(aName);
            }
        }
        #endregion

        #region Type registrieren
        public void RegisterType<TConcrete>()
            where TConcrete : new()
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TConcrete>();
                RememberEntry<TConcrete>();
            }
        }

        public void RegisterType<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TInterface, TConcrete>();
                RememberEntry<TInterface>();
            }
        }

        public void RegisterType<TInterface, TConcrete>(string aName)
            where TConcrete : TInterface
        {
            lock (m_Lock)
            {
                m_unityContainer.RegisterType<TInterface, TConcrete>(aName);
                RememberEntry<TInterface>(aName);
            }
        }
        #endregion
#endregion Register

        public bool IsRegistered<T>()
        {
            // Tries the unnamed entry, then T's simple name, then T's full name, and stops at the
            // first hit; for T = System.String the keys are null, "String" and "System.String".
            // Each check takes the lock separately.
            return IsRegistered<T>(null) || IsRegistered<T>(typeof(T).Name) || IsRegistered<T>(typeof(T).FullName);
        }

        public bool IsRegistered<T>(string aKey)
        {
            lock (m_Lock)
            {
                ContainerEntry entry = CreateContainerEntry(typeof(T), aKey); 
                // A cached answer, true or false, is returned without asking Unity again.
                if (m_isTypeRegistered.ContainsKey(entry)) return m_isTypeRegistered[entry];

                var result = aKey == null ? m_unityContainer.IsRegistered<T>() : m_unityContainer.IsRegistered<T>(aKey);
                // Caching a false result keeps repeated checks cheap; a later register call on
                // this locator with the same type and key replaces it with true.
                RememberEntry(entry, result);
                return result;
            }
        }

        private void RememberEntry<T>(string aKey = null)
        {
            var entry = CreateContainerEntry(typeof(T), aKey);
            RememberEntry(entry, true);
        }

        private void RememberEntry(ContainerEntry containerEntry, bool isRegistered)
        {
            // Adds the entry or overwrites the stored value, so registering the same type and key
            // twice leaves one entry.
            if (!m_isTypeRegistered.ContainsKey(containerEntry))
                m_isTypeRegistered.Add(containerEntry, isRegistered);
            else
                m_isTypeRegistered[containerEntry] = isRegistered;
        }

        private static ContainerEntry CreateContainerEntry(Type aType, string aKey = null)
        {
            var containEntry = new ContainerEntry { Type = aType, Key = aKey };
            return containEntry;
        }

        /// <summary>
        /// A new manager is built for each registration because Unity does not allow one lifetime
        /// manager to serve two registrations.
        /// </summary>
        private static ContainerControlledLifetimeManager CreateSingletonLifetimeManager()
        {
            return new ContainerControlledLifetimeManager();
        }

        private static ITypeLifetimeManager CreateSingletonPerThreadLifetimeManager()
        {
            return new PerThreadLifetimeManager();
        }
    }
}
