/*
 * Gives the whole program one static entry point to a service locator: every method forwards its
 * call unchanged to the IServiceLocator held in Container. Container is read afresh on each call,
 * so once an application assigns its own locator, all later registrations and lookups go to it,
 * while anything registered before the assignment stays in the previous locator. If nothing was
 * assigned, the first access creates a CompositeServiceLocator and keeps it.
 */
using System.Collections.Generic;
using Unity;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.Interface.Container {
    public static class ContainerProvider {

        private static IServiceLocator m_serviceLocator;
        
        /// <summary>
        /// Each application using class UnityServiceLocator needs to set Property Container!
        /// </summary>
        public static IServiceLocator Container {
            get {
                // Lazily creates the default locator on first read; assigning null to Container
                // makes the next read create a fresh one.
                return m_serviceLocator ?? (m_serviceLocator = new CompositeServiceLocator());
            }
            set {
                    m_serviceLocator = value;
            }
        }

        public static TService GetInstance<TService>() {
            return Container.GetInstance<TService>();
        }

        public static TService GetInstance<TService>(params object[] aCtorParamerers)
        {
            return Container.GetInstance<TService>(aCtorParamerers);
        }

        public static TService GetInstance<TService>(string aName)
        {
            return Container.GetInstance<TService>(aName);
        }

        public static TService GetInstance<TService>(string aKey, params object[] aCtorParamerers)
        {
            return Container.GetInstance<TService>(aKey, aCtorParamerers);
        }

        public static IEnumerable<TService> GetAllInstances<TService>() {
            return Container.GetAllInstances<TService>();
        }

        public static void RegisterType<TConcrete>()
            where TConcrete : new() {
            Container.RegisterType<TConcrete>();
        }

        public static void RegisterType<TInterface, TConcrete>()
              where TConcrete : TInterface {
            Container.RegisterType<TInterface, TConcrete>();
        }

        public static void RegisterType<TInterface, TConcrete>(string aKey)
                  where TConcrete : TInterface {
            Container.RegisterType<TInterface, TConcrete>(aKey);
        }


        /// <summary>
        /// Regisriert einen Key generiert aus den Vollen Namen der Klasse und des Interfaces
        /// </summary>
        /// <typeparam name="TInterface"></typeparam>
        /// <typeparam name="TConcrete"></typeparam>
        public static void RegisterTypeByFullName<TInterface, TConcrete>()
                  where TConcrete : TInterface
        {
            // The key is only the concrete type's full name: for a class Foo in namespace A.B the
            // key is "A.B.Foo", and the interface name is not part of it.
            Container.RegisterType<TInterface, TConcrete>(typeof(TConcrete).FullName);
        }

        public static void RegisterInstance<TInterface>(TInterface aInstance)
        {
            Container.RegisterInstance<TInterface>(aInstance);
        }

        public static void RegisterInstance<TInterface>(TInterface aInstance, string aKey)
        {
            // SpringServiceLocator calls this after resolving a Spring singleton, passing null
            // from its parameterless GetInstance and the Spring object name from its named one.
            Container.RegisterInstance<TInterface>(aInstance, aKey);
        }

        public static void RegisterSingleton<TConcrete>()
            where TConcrete : new()
        {
            Container.RegisterSingleton<TConcrete>();
        }

        public static void RegisterTypeAsSingleton<TInterface, TConcrete>()
              where TConcrete : TInterface {
            Container.RegisterTypeAsSingleton<TInterface, TConcrete>();
        }

        public static void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            Container.RegisterTypeAsSingletonPerThread<TInterface, TConcrete>();
        }

        public static void RegisterTypeAsSingleton<TInterface, TConcrete>(string aKey)
                  where TConcrete : TInterface {
            Container.RegisterTypeAsSingleton<TInterface, TConcrete>(aKey);
        }

        public static void RegisterTypeAsSingletonByClassName<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            // Unlike RegisterTypeByFullName, the key here is the simple class name, e.g. "Foo" for
            // A.B.Foo, so two classes of that name in different namespaces share one key.
            Container.RegisterTypeAsSingleton<TInterface, TConcrete>(typeof(TConcrete).Name);
        }

        public static void RegisterTypeAsSingletonPerThreadByClassName<TInterface, TConcrete>()
          where TConcrete : TInterface
        {
            // Per-thread counterpart of the method above, with the same simple-name key.
            Container.RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(typeof(TConcrete).Name);
        }
    }
}
