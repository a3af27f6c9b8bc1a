/*
 * Tests for the service container. Each test starts from a fresh CompositeServiceLocator and
 * registers services through ContainerProvider. The tests cover singletons, per-thread singletons,
 * name-based registrations, constructor arguments, the Spring lookup by full interface name, and
 * how the application instance is cached. InterfaceDouble builds throwaway implementations of any
 * interface from a name-to-value map, and other test files use it as well. The container and the
 * Spring context are process-wide static state, so the tests run in a collection without parallel
 * execution and reset what they change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using Xunit;

namespace MIRAVEL.Tests.CommonInterface
{
    /// <summary>An implementation of any interface: each member returns the value given for its name, else its default.</summary>
    public class InterfaceDouble<T> : RealProxy
    {
        /// <summary>
        /// Return values keyed by member name; property getters are looked up by property name.
        /// </summary>
        private readonly IDictionary<string, object> m_Values;

        /// <summary>
        /// Passing typeof(T) makes the transparent proxy implement T.
        /// </summary>
        private InterfaceDouble(IDictionary<string, object> aValues) : base(typeof(T)) => m_Values = aValues;

        public static T Create(IDictionary<string, object> aValues = null) =>
            (T)new InterfaceDouble<T>(aValues ?? new Dictionary<string, object>()).GetTransparentProxy();

        public override IMessage Invoke(IMessage aMessage)
        {
            // Every call on the proxy arrives here as a method call message.
            var call = (IMethodCallMessage)aMessage;
            var returnType = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
            // Removing get_ turns a getter such as get_ApplicationPath into the key
            // ApplicationPath. An unknown member returns default(T) for value types and null for
            // reference types and void.
            if (!m_Values.TryGetValue(call.MethodName.Replace("get_", ""), out var value) && returnType.IsValueType && returnType != typeof(void))
                value = Activator.CreateInstance(returnType);
            // The message carries the return value and no out arguments.
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }

    public interface IService { }
    public class ServiceA : IService { }
    public class ServiceB : IService { }
    public interface IGreeter { string Greeting { get; } }
    public class Greeter : IGreeter
    {
        /// <summary>
        /// The name is repeated aTimes times, so "ab" and 3 give "ababab".
        /// </summary>
        public Greeter(string aName, int aTimes, IService aService) { Greeting = string.Concat(Enumerable.Repeat(aName, aTimes)); Service = aService; }
        public string Greeting { get; }
        public IService Service { get; }
    }

    /// <summary>The container is process-wide, so its tests do not run in parallel.</summary>
    [CollectionDefinition("Container", DisableParallelization = true)]
    public class ContainerCollection { }

    [Collection("Container")]
    public class ContainerTests
    {
        /// <summary>
        /// xUnit calls this before every test, so registrations from one test never reach another.
        /// </summary>
        public ContainerTests() => ContainerProvider.Container = new CompositeServiceLocator();

        [Fact]
        public void SingletonRegistrationsShareOneInstanceOtherRegistrationsCreateNewOnes()
        {
            ContainerProvider.RegisterTypeAsSingleton<IService, ServiceA>();
            Assert.Same(ContainerProvider.GetInstance<IService>(), ContainerProvider.GetInstance<IService>());

            // A later registration replaces the singleton, and from then on every lookup builds a
            // new ServiceB.
            ContainerProvider.RegisterType<IService, ServiceB>();
            Assert.IsType<ServiceB>(ContainerProvider.GetInstance<IService>());
            Assert.NotSame(ContainerProvider.GetInstance<IService>(), ContainerProvider.GetInstance<IService>());
        }

        [Fact]
        public void PerThreadSingletonsAreSharedWithinAThreadOnly()
        {
            ContainerProvider.RegisterTypeAsSingletonPerThread<IService, ServiceA>();
            var here = ContainerProvider.GetInstance<IService>();
            // LongRunning gives the task its own thread, so this lookup really runs on another
            // thread.
            var there = Task.Factory.StartNew(() => ContainerProvider.GetInstance<IService>(), TaskCreationOptions.LongRunning).Result;

            Assert.Same(here, ContainerProvider.GetInstance<IService>());
            Assert.NotSame(here, there);
        }

        [Fact]
        public void RegistrationsByClassNameAndByFullNameAreFoundUnderThoseNames()
        {
            // ServiceA is registered under its class name "ServiceA", and ServiceB under its
            // namespace-qualified full name.
            ContainerProvider.RegisterTypeAsSingletonByClassName<IService, ServiceA>();
            ContainerProvider.RegisterTypeByFullName<IService, ServiceB>();

            Assert.IsType<ServiceA>(ContainerProvider.GetInstance<IService>("ServiceA"));
            Assert.Same(ContainerProvider.GetInstance<IService>("ServiceA"), ContainerProvider.GetInstance<IService>("ServiceA"));
            Assert.IsType<ServiceB>(ContainerProvider.GetInstance<IService>(typeof(ServiceB).FullName));
        }

        [Fact]
        public void NamedRegistrationsAreKeptApartAndAllAreListed()
        {
            ContainerProvider.RegisterType<IService, ServiceA>("a");
            ContainerProvider.RegisterType<IService, ServiceB>("b");
            var instance = new ServiceA();
            ContainerProvider.RegisterInstance<IService>(instance, "c");

            Assert.IsType<ServiceA>(ContainerProvider.GetInstance<IService>("a"));
            Assert.IsType<ServiceB>(ContainerProvider.GetInstance<IService>("b"));
            Assert.Same(instance, ContainerProvider.GetInstance<IService>("c"));
            // The two named types and the registered instance make three in total.
            Assert.Equal(3, ContainerProvider.GetAllInstances<IService>().Count());
        }

        [Fact]
        public void ConstructorArgumentsFillTheParametersInOrderAndTheRestIsResolved()
        {
            ContainerProvider.RegisterTypeAsSingleton<IService, ServiceB>();
            ContainerProvider.RegisterType<IGreeter, Greeter>();
            ContainerProvider.RegisterType<IGreeter, Greeter>("named");

            // A leading string would be taken for a name, so the arguments are passed as one array.
            var greeter = (Greeter)ContainerProvider.GetInstance<IGreeter>(new object[] { "ab", 3 });
            Assert.Equal("ababab", greeter.Greeting);
            // The remaining IService parameter is filled from the container, here with the
            // ServiceB singleton.
            Assert.Same(ContainerProvider.GetInstance<IService>(), greeter.Service);
            // With a name first, the following arguments fill the constructor, so "x" repeated
            // once gives "x".
            Assert.Equal("x", ContainerProvider.GetInstance<IGreeter>("named", "x", 1).Greeting);
        }

        [Fact]
        public void LookupOfAnUnregisteredNameFails()
        {
            ContainerProvider.RegisterType<IService, ServiceA>("known");

            Assert.ThrowsAny<Exception>(() => ContainerProvider.GetInstance<IService>("unknown"));
        }

        [Fact]
        public void SpringObjectDefinedOnlyUnderTheFullInterfaceNameIsFound()
        {
            var objects = new System.Xml.XmlDocument();
            // The only object definition has the interface's full name as its id.
            objects.LoadXml("<objects><object id=\"" + typeof(IService).FullName + "\" type=\"" + typeof(ServiceA).FullName + "\" /></objects>");
            SpringServiceLocator.ApplicationContext = new Spring.Context.Support.XmlApplicationContext(objects.DocumentElement);
            SpringServiceLocator.ObjectDefinitionNames = null;
            try
            {
                Assert.IsType<ServiceA>(ContainerProvider.GetInstance<IService>());
            }
            finally
            {
                // Resets the static Spring state so later tests go back to the composite
                // container.
                SpringServiceLocator.ApplicationContext = null;
                SpringServiceLocator.ObjectDefinitionNames = null;
            }
        }

        [Fact]
        public void ApplicationIsLookedUpOnceUnderKIASApplicationUntilItIsSet()
        {
            var first = InterfaceDouble<IIBAKApplication>.Create(new Dictionary<string, object> { ["ApplicationPath"] = "first" });
            var second = InterfaceDouble<IIBAKApplication>.Create(new Dictionary<string, object> { ["ApplicationPath"] = "second" });
            // Clears the cached application so the first lookup goes to the container.
            MIRAVELApplication.Instance = null;
            ContainerProvider.RegisterInstance(first, "KIASApplication");

            Assert.Equal("first", MIRAVELApplication.Instance.ApplicationPath);
            ContainerProvider.RegisterInstance(second, "KIASApplication");
            // The instance is looked up once and then kept, so registering a second instance does
            // not change it.
            Assert.Same(first, MIRAVELApplication.Instance);

            // Setting the instance directly replaces the cached one.
            MIRAVELApplication.Instance = second;
            Assert.Equal("second", MIRAVELApplication.Instance.ApplicationPath);
            // Clears the cache again so later tests start from a fresh lookup.
            MIRAVELApplication.Instance = null;
        }
    }
}
