// Stands in for Prism 4's modularity (Microsoft.Practices.Prism.Modularity): a module, the catalog of
// modules and the catalog read from the application configuration's <modules> section:
//   <section name="modules" type="Microsoft.Practices.Prism.Modularity.ModulesConfigurationSection, Microsoft.Practices.Prism"/>
//   <modules><module assemblyFile="X.dll" moduleType="X.InitModule, X" moduleName="X" startupLoaded="true"/></modules>
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    public class ModuleInfo
    {
        public string ModuleName { get; set; }

        /// <summary>Assembly-qualified type name of the module class.</summary>
        public string ModuleType { get; set; }

        /// <summary>Assembly file, relative to the application folder; empty loads by the type name alone.</summary>
        public string AssemblyFile { get; set; }

        /// <summary>Only modules loaded at start-up are initialized by the bootstrapper.</summary>
        public bool StartupLoaded { get; set; } = true;

        public Type LoadType()
        {
            if (string.IsNullOrEmpty(AssemblyFile))
                return Type.GetType(ModuleType, true);
            var assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AssemblyFile));
            return assembly.GetType(ModuleType.Split(',')[0].Trim(), true);
        }
    }

    public interface IModuleCatalog
    {
        /// <summary>The modules in the order they are initialized.</summary>
        IEnumerable<ModuleInfo> Modules { get; }

        void Initialize();
    }

    public class ModuleCatalog : IModuleCatalog
    {
        protected readonly List<ModuleInfo> Items = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules => Items;

        public virtual void Initialize()
        {
        }
    }

    /// <summary>
    /// Reads the modules from the "modules" section of the application configuration, in the order
    /// they are listed there. Without the section the catalog stays empty.
    /// </summary>
    public class ConfigurationModuleCatalog : ModuleCatalog
    {
        public override void Initialize()
        {
            Items.Clear();
            if (!(ConfigurationManager.GetSection("modules") is ModulesConfigurationSection section))
                return;
            foreach (ModuleConfigurationElement element in section.Modules)
            {
                Items.Add(new ModuleInfo { ModuleName = element.ModuleName, ModuleType = element.ModuleType, AssemblyFile = element.AssemblyFile, StartupLoaded = element.StartupLoaded });
            }
        }
    }

    public class ModulesConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public ModuleConfigurationElementCollection Modules => (ModuleConfigurationElementCollection)base[""];
    }

    public class ModuleConfigurationElementCollection : ConfigurationElementCollection
    {
        public override ConfigurationElementCollectionType CollectionType => ConfigurationElementCollectionType.BasicMap;

        protected override string ElementName => "module";

        protected override ConfigurationElement CreateNewElement() => new ModuleConfigurationElement();

        protected override object GetElementKey(ConfigurationElement element) => ((ModuleConfigurationElement)element).ModuleName;
    }

    public class ModuleConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("assemblyFile")]
        public string AssemblyFile => (string)base["assemblyFile"];

        [ConfigurationProperty("moduleType", IsRequired = true)]
        public string ModuleType => (string)base["moduleType"];

        [ConfigurationProperty("moduleName", IsRequired = true, IsKey = true)]
        public string ModuleName => (string)base["moduleName"];

        [ConfigurationProperty("startupLoaded", DefaultValue = true)]
        public bool StartupLoaded => (bool)base["startupLoaded"];
    }
}
