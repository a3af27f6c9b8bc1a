using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface.Tools;
using Spring.Context;
using Spring.Context.Support;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Support;

namespace MIRAVEL.Common.Interface.Container
{
    public class SpringServiceLocator : IServiceLocator
    {
        #region Fields

        private static HashSet<string> m_objectDefinitionNames;
        private static object m_context;

        #endregion

        #region Properties

        public static IConfigurableApplicationContext ApplicationContext
        {
            get
            {
                // The first read loads the context from the Spring ContextRegistry. The cast
                // returns null if the context is not an IConfigurableApplicationContext, and every
                // later call then fails.
                return (m_context ?? (m_context = ContextRegistry.GetContext())) as IConfigurableApplicationContext;
            }
            set
            {
                m_context = value;
            }
        }

        /// <summary>
        /// Enthält die gecachte Liste der Namen aller registrierten ObjektDefinitionen aus 
        /// Spring's <see cref="ApplicationContext"/>. Der Cache beschleunigt die Resolution;
        /// Änderungen an der Liste der Objektnamen nach der ersten Abfrage werden nicht bemerkt.
        /// </summary>
        public static HashSet<string> ObjectDefinitionNames
        {
            get
            {
                // The names are read only once. Definitions added afterwards, for example by
                // RegisterType, are invisible to GetInstance's checks until the setter resets the
                // cache.
                return m_objectDefinitionNames ?? (m_objectDefinitionNames =
                    new HashSet<string>(((IListableObjectFactory)ApplicationContext).GetObjectDefinitionNames()));
            }
            set
            {
                m_objectDefinitionNames = value;
            }
        }

        #endregion

        #region IServiceLocator Members

        /// <summary>
        /// Resolves the instance of the given service interface.
        /// Returns a non-null value.
        /// </summary>
        /// <typeparam name="TService">
        /// The interface type.
        /// </typeparam>
        /// <returns>
        /// The instance.
        /// </returns>
        public TService GetInstance<TService>()
        {
           var serviceType = typeof(TService);
           var shortName = serviceType.GetFriendlyName();
           var fullName = serviceType.GetFriendlyFullName();
           var shortNameIsRegistered = ObjectDefinitionNames.Contains(shortName);
           var fullNameIsRegistered = ObjectDefinitionNames.Contains(fullName);
           // Fetching by the short name runs before the registration checks, so a Spring failure
           // for that name surfaces here rather than in the messages below. It is skipped when
           // only the full name is defined.
           var instance = (!fullNameIsRegistered || ApplicationContext.ContainsObject(shortName))
               ? ApplicationContext.GetObject(shortName) : null;
           var foundKey = shortName;
           var aliases = ApplicationContext.GetAliases(shortName);
           // This falls back to the full name only when the full name alone is defined and the
           // short name produced no instance.
           if (fullNameIsRegistered && !shortNameIsRegistered && instance == null)
           {
               // short not loaded, but fullname
               instance = ApplicationContext.GetObject(fullName);
               foundKey = fullName;
           }
           else if (fullNameIsRegistered || shortNameIsRegistered || instance == null)
           {
               // Reaching this branch with a registered name means both or neither forms exist, or
               // the short name only resolved through an alias. These are treated as ambiguous
               // configuration.
               if (fullNameIsRegistered || !shortNameIsRegistered || aliases.Any(a => a == shortName)) throw new InvalidOperationException("Interfacename '" + shortName + "' oder alias dafür und voller Interfacename '" + fullName + " dürfen nicht gleichzeitig in Spring definiert sein.");
           }

           if (instance == null)
             throw new NoSuchObjectDefinitionException(serviceType, "Weder '" + shortName + "' oder alias dafür, noch '" + fullName + "' in Spring definiert.");
           
           // foundKey decides the singleton check. A null Unity name registers the instance
           // unnamed, so later Unity lookups by type get the same object.
           return CheckedServiceAndAppropriatelyRegisterSingleton<TService>(foundKey, instance, null);

        }

        /// <summary>
        /// Not supported; always throws a <see cref="NotSupportedException"/>.
        /// </summary>        
        /// <typeparam name="TService">
        /// The interface type.
        /// </typeparam>
        /// <param name="aCtorParameters">
        /// A property value parameter.
        /// </param>
        /// <returns>
        /// Never returns.
        /// </returns>
        public TService GetInstance<TService>(params object[] aCtorParameters)
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        /// <summary>
        /// Resolves the instance registered under the given name in Spring.
        /// </summary>
        /// <typeparam name="TService">The interface type.</typeparam>
        /// <param name="aName">The key used in Spring config.</param>        
        /// <returns>The instance registered under the given name.</returns>
        public TService GetInstance<TService>(string aName)
        {
            object o = ApplicationContext.GetObject(aName);
            // Unlike the parameterless overload, the name is passed as-is with no short or full
            // name resolution. A singleton is mirrored into Unity under that same name.
            return CheckedServiceAndAppropriatelyRegisterSingleton<TService>(aName, o, aName);
        }

        /// <summary>
        /// Resolves an instance of the given service interface 
        /// using a Spring object name and constructor arguments.
        /// </summary>
        /// <param name="aName">
        /// The name used in Spring configuration.
        /// </param>
        /// <typeparam name="TService">
        /// The interface type.
        /// </typeparam>
        /// <param name="aCtorParameters">
        /// A property value parameter.
        /// </param>
        /// <returns>
        /// The instance.
        /// </returns>
        public TService GetInstance<TService>(string aName, params object[] aCtorParameters)
        {
            object o = ApplicationContext.GetObject(aName, aCtorParameters);
            // There is no singleton mirroring here, because objects built from constructor
            // arguments differ per call.
            return CheckService<TService>(aName, o);
        }

        /// <summary>
        /// Resolves all service instances of the given service interface.
        /// </summary>
        /// <typeparam name="TService">
        /// The interface type.
        /// </typeparam>
        /// <returns>
        /// An enumerable that returns all service instances.
        /// </returns>
        public IEnumerable<TService> GetAllInstances<TService>()
        {
            var names = ((IListableObjectFactory)ApplicationContext).GetObjectDefinitionNames();
            //eher simpleName:alias als Interface.Full.Name.X
            var shortNames = GetServiceNames(names, typeof(TService).Name);
            var fullNames = GetServiceNames(names, typeof(TService).FullName);
            // The sequence is lazy. Objects are fetched from Spring only when it is enumerated,
            // and each enumeration fetches again.
            return shortNames.Concat(fullNames)
                .Select(name => new { name, instance = ApplicationContext.GetObject(name) })
                .Select(a => CheckService<TService>(a.name, a.instance));
        }

        private static IEnumerable<string> GetServiceNames(IEnumerable<string> objectDefinitionNames, string serviceName)
        {
            var serviceNameDoublePoint = serviceName + ":";
            return objectDefinitionNames.Where(name => name.StartsWith(serviceNameDoublePoint));
        }

        #endregion

        # region Register

        public void RegisterType<TConcrete>()
            where TConcrete : new()
        {
            ((object)ApplicationContext as IObjectDefinitionRegistry).RegisterType<TConcrete>();
        }

        public void RegisterType<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            ((object)ApplicationContext as IObjectDefinitionRegistry).RegisterType<TInterface, TConcrete>();
        }

        public void RegisterType<TInterface, TConcrete>(string aName)
            where TConcrete : TInterface
        {
           throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterInstance<TInterface>(TInterface aInstance)
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterSingleton<TConcrete>()
            where TConcrete : new()
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterTypeAsSingleton<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>()
            where TConcrete : TInterface
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterTypeAsSingleton<TInterface, TConcrete>(string aName)
           where TConcrete : TInterface
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterTypeAsSingletonPerThread<TInterface, TConcrete>(string aName)
            where TConcrete : TInterface
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        public void RegisterInstance<TInterface>(TInterface aInstance, string aName)
        {
            throw new NotSupportedException("Wenn Du's brauchst, schreib's Dir doch selbst :-)");
        }

        #endregion

        #region HelperFunction

        private TService CheckedServiceAndAppropriatelyRegisterSingleton<TService>(string name, object instance,  string aUnityName)
        {
            TService result = CheckService<TService>(name, instance);
            // Only Spring singletons are copied into the ContainerProvider container, since a
            // prototype would freeze into one shared instance there.
            if (ApplicationContext.IsSingleton(name))
                ContainerProvider.RegisterInstance<TService>(result, aUnityName);
            return result;
        }

        private TService CheckService<TService>( string key, object oService )
        {
            // The message names the actual runtime type and key, so a misconfiguration can be
            // diagnosed from the exception text alone.
            string debug = "SpringServiceLocator: Objekt vom Typ '" + (oService == null ? "<null>" : oService.GetType().FullName) + "' mit Namen '" + key + "'";
            if (oService == null)
                throw new ServiceLocationException(debug + " kann nicht aus Spring geholt werden.");
            if (!(oService is TService))
                throw new ServiceLocationException(debug + " ist nicht vom gewünschten Typ '" + typeof(TService).FullName + "'.");
            return (TService)oService;
        }

        #endregion
    }
}
