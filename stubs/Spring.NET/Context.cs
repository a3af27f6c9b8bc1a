// Stand-in for Spring.NET (Spring.Core): the application context the program asks for objects by name,
// its registry (ContextRegistry) and the configuration section handlers that hand it the <spring> section.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Config;
using Spring.Objects.Factory.Support;

namespace Spring.Objects.Factory
{
    public interface IObjectFactory
    {
        object GetObject(string name);
        /// <summary>The arguments replace the configured constructor arguments.</summary>
        object GetObject(string name, object[] arguments);
        bool IsSingleton(string name);
        bool ContainsObject(string name);
        string[] GetAliases(string name);
    }

    public interface IListableObjectFactory : IObjectFactory
    {
        string[] GetObjectDefinitionNames();
    }

    public class NoSuchObjectDefinitionException : Exception
    {
        public NoSuchObjectDefinitionException(string name) : base("No object named '" + name + "' is defined.") { }
        public NoSuchObjectDefinitionException(Type type, string message) : base("No object of type '" + type + "' is defined: " + message) { }
    }
}

namespace Spring.Context
{
    public interface IApplicationContext : IListableObjectFactory { }

    public interface IConfigurableApplicationContext : IApplicationContext { }
}

namespace Spring.Context.Support
{
    using Spring.Context;

    /// <summary>
    /// Holds the object definitions; singletons are created on first request and cached,
    /// prototypes (singleton="false") are created anew for every request.
    /// </summary>
    public class XmlApplicationContext : IConfigurableApplicationContext, IObjectDefinitionRegistry
    {
        private readonly Dictionary<string, ObjectDefinition> m_Definitions = new Dictionary<string, ObjectDefinition>();
        private readonly List<string> m_Names = new List<string>();
        private readonly Dictionary<string, string> m_Aliases = new Dictionary<string, string>();
        private readonly Dictionary<string, object> m_Singletons = new Dictionary<string, object>();
        private readonly object m_Lock = new object();

        /// <summary>Loads every &lt;object&gt; (and &lt;alias&gt;) below the given &lt;objects&gt; element.</summary>
        public XmlApplicationContext(XmlNode objects)
        {
            // Only object and alias children are read; other elements Spring.NET handles, such as
            // import and description, are skipped here without error.
            foreach (XmlElement e in objects.ChildNodes.OfType<XmlElement>())
            {
                if (e.LocalName == "alias") { m_Aliases[e.GetAttribute("alias")] = e.GetAttribute("name"); continue; }
                if (e.LocalName != "object") continue;
                var id = e.GetAttribute("id");
                Register(id, ObjectDefinition.FromXml(e));
                foreach (var alias in e.GetAttribute("name").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    m_Aliases[alias] = id;
            }
        }

        public object GetObject(string name) => GetObject(name, null);

        public object GetObject(string name, object[] arguments)
        {
            var id = Resolve(name);
            var definition = m_Definitions[id];
            if (!definition.IsSingleton) return definition.Create(id, this, arguments);
            lock (m_Lock)
            {
                if (m_Singletons.TryGetValue(id, out var instance))
                {
                    if (arguments != null) throw new InvalidOperationException("Object '" + id + "' is a singleton that already exists; it cannot be created again with arguments.");
                    return instance;
                }
                // Singletons are built here on first request; Spring.NET's application context
                // builds its non-lazy singletons when it is created, so a failing constructor
                // shows up there rather than at the first GetObject.
                return m_Singletons[id] = definition.Create(id, this, arguments);
            }
        }

        public bool IsSingleton(string name) => m_Definitions[Resolve(name)].IsSingleton;

        public bool ContainsObject(string name) =>
            name != null && m_Definitions.ContainsKey(m_Aliases.TryGetValue(name, out var id) ? id : name);

        public string[] GetAliases(string name)
        {
            if (!ContainsObject(name)) return new string[0];
            var id = Resolve(name);
            return m_Aliases.Where(a => a.Value == id && a.Key != name).Select(a => a.Key).ToArray();
        }

        public string[] GetObjectDefinitionNames() => m_Names.ToArray();

        public void RegisterType<TConcrete>() => Register(typeof(TConcrete).Name, new ObjectDefinition(typeof(TConcrete), false));

        public void RegisterType<TInterface, TConcrete>() where TConcrete : TInterface =>
            Register(typeof(TInterface).Name, new ObjectDefinition(typeof(TConcrete), false));

        private void Register(string id, ObjectDefinition definition)
        {
            if (!m_Definitions.ContainsKey(id)) m_Names.Add(id);
            m_Definitions[id] = definition;
        }

        private string Resolve(string name)
        {
            if (!ContainsObject(name)) throw new NoSuchObjectDefinitionException(name);
            return m_Aliases.TryGetValue(name, out var target) ? target : name;
        }
    }

    /// <summary>
    /// The root context. Built on first request from the configuration: the section "spring/context"
    /// lists &lt;resource uri="config://spring/objects"/&gt; entries, each naming the configuration section
    /// that holds the &lt;objects&gt;; without a "spring/context" section, "spring/objects" is read.
    /// </summary>
    public static class ContextRegistry
    {
        private static IApplicationContext m_Context;
        private static readonly object m_Lock = new object();

        public static IApplicationContext GetContext()
        {
            lock (m_Lock) return m_Context ?? (m_Context = LoadFromConfiguration());
        }

        /// <summary>Makes the given context the root context (e.g. one built from an XML string).</summary>
        public static void RegisterContext(IApplicationContext context) { lock (m_Lock) m_Context = context; }

        public static void Clear() { lock (m_Lock) m_Context = null; }

        private static IApplicationContext LoadFromConfiguration()
        {
            var sections = (ConfigurationManager.GetSection("spring/context") as XmlNode)?.SelectNodes("*[local-name()='resource']")
                .OfType<XmlElement>().Select(r => r.GetAttribute("uri")).ToList() ?? new List<string> { "config://spring/objects" };
            var merged = new XmlDocument().CreateElement("objects");
            foreach (var uri in sections)
            {
                if (!uri.StartsWith("config://")) throw new ConfigurationErrorsException("Only config:// resources are supported: " + uri);
                var section = ConfigurationManager.GetSection(uri.Substring("config://".Length)) as XmlNode
                              ?? throw new ConfigurationErrorsException("Configuration section '" + uri + "' is missing.");
                foreach (XmlNode node in section.ChildNodes) merged.AppendChild(merged.OwnerDocument.ImportNode(node, true));
            }
            return new XmlApplicationContext(merged);
        }
    }

    /// <summary>Hands the &lt;context&gt; section over as its XML.</summary>
    public class ContextHandler : IConfigurationSectionHandler
    {
        /// <summary>
        /// Returns the section XML unchanged and ignores any type attribute; Spring.NET's
        /// ContextHandler builds the application context itself, whereas here ContextRegistry
        /// builds it on the first GetContext.
        /// </summary>
        public object Create(object parent, object configContext, XmlNode section) => section;
    }

    /// <summary>Hands the &lt;objects&gt; section over as its XML.</summary>
    public class DefaultSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section) => section;
    }
}
