// Stand-in for Spring.NET (Spring.Core): object definitions (type, singleton, constructor arguments,
// properties), how an object is built from one, and the conversion of configured text to parameter types.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using Spring.Core;
using Spring.Core.TypeConversion;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Config;
using Spring.Util;

namespace Spring.Core
{
    public class TypeMismatchException : Exception
    {
        public TypeMismatchException() : base("A value does not match the required type.") { }
        public TypeMismatchException(string message) : base(message) { }
    }
}

namespace Spring.Objects.Factory.Config
{
    /// <summary>
    /// Has no members in this stub, unlike Spring.NET's IObjectDefinition, which exposes the object
    /// type, singleton flag, constructor arguments and property values.
    /// </summary>
    public interface IObjectDefinition { }
}

namespace Spring.Objects.Factory.Support
{
    public interface IObjectDefinitionFactory { }

    public class DefaultObjectDefinitionFactory : IObjectDefinitionFactory { }

    /// <summary>
    /// RootObjectDefinition ignores its factory argument, and this builder has none of Spring.NET's
    /// methods for adding constructor arguments or property values, so its definitions carry only a
    /// type.
    /// </summary>
    public class ObjectDefinitionBuilder
    {
        private ObjectDefinitionBuilder(IObjectDefinition definition) { ObjectDefinition = definition; }

        public IObjectDefinition ObjectDefinition { get; }

        /// <summary>A definition of a singleton of the given type.</summary>
        public static ObjectDefinitionBuilder RootObjectDefinition(IObjectDefinitionFactory factory, Type objectType) =>
            new ObjectDefinitionBuilder(new ObjectDefinition(objectType, true));
    }

    /// <summary>Registers a prototype under the short name of the first type argument.</summary>
    public interface IObjectDefinitionRegistry
    {
        /// <summary>
        /// Spring.NET's registry has no RegisterType and takes named definitions through
        /// RegisterObjectDefinition; here the key is the short type name, so types sharing a short
        /// name in different namespaces replace each other.
        /// </summary>
        void RegisterType<TConcrete>();
        void RegisterType<TInterface, TConcrete>() where TConcrete : TInterface;
    }

    internal sealed class ObjectDefinition : IObjectDefinition
    {
        private sealed class Arg { public string Name, Value, Ref; public int Index = -1; }

        private readonly string m_TypeName;
        private Type m_Type;
        private readonly List<Arg> m_ConstructorArgs = new List<Arg>();
        private readonly List<Arg> m_Properties = new List<Arg>();

        internal ObjectDefinition(Type type, bool singleton) { m_Type = type; IsSingleton = singleton; }
        private ObjectDefinition(string typeName, bool singleton) { m_TypeName = typeName; IsSingleton = singleton; }

        internal bool IsSingleton { get; }

        /// <summary>A static method of the type that makes the object (factory-method), instead of a constructor.</summary>
        private string m_FactoryMethod;

        /// <summary>Reads &lt;object type singleton&gt; with its &lt;constructor-arg&gt; and &lt;property&gt; children.</summary>
        internal static ObjectDefinition FromXml(XmlElement e)
        {
            // Reads only type, singleton and factory-method; other attributes Spring.NET honours,
            // such as init-method, destroy-method, lazy-init or parent, are ignored.
            var d = new ObjectDefinition(e.GetAttribute("type"), e.GetAttribute("singleton").ToLowerInvariant() != "false");
            d.m_FactoryMethod = e.HasAttribute("factory-method") ? e.GetAttribute("factory-method") : null;
            foreach (XmlElement c in e.ChildNodes.OfType<XmlElement>())
            {
                var arg = new Arg
                {
                    Name = c.HasAttribute("name") ? c.GetAttribute("name") : null,
                    Value = c.HasAttribute("value") ? c.GetAttribute("value") : null,
                    Ref = c.HasAttribute("ref") ? c.GetAttribute("ref") : null,
                    Index = c.HasAttribute("index") ? int.Parse(c.GetAttribute("index"), CultureInfo.InvariantCulture) : -1
                };
                // Only value and ref attributes are read: nested value, ref, list or object
                // elements, which Spring.NET accepts inside constructor-arg and property, leave
                // both null, so null is passed.
                if (c.LocalName == "constructor-arg") d.m_ConstructorArgs.Add(arg);
                else if (c.LocalName == "property") d.m_Properties.Add(arg);
            }
            return d;
        }

        /// <summary>Builds the object: given arguments replace the configured constructor arguments.</summary>
        internal object Create(string id, IObjectFactory factory, object[] arguments)
        {
            var type = m_Type ?? (m_Type = TypeResolver.Resolve(m_TypeName));
            var args = arguments != null
                ? arguments.Select(a => new KeyValuePair<Arg, object>(new Arg(), a)).ToList()
                : m_ConstructorArgs.Select(a => new KeyValuePair<Arg, object>(a, a.Ref != null ? factory.GetObject(a.Ref) : a.Value)).ToList();
            object[] best = null; MethodBase bestCtor = null; int bestCost = int.MaxValue;
            var candidates = m_FactoryMethod != null
                ? type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == m_FactoryMethod).Cast<MethodBase>()
                : type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).OrderBy(c => !c.IsPublic);
            foreach (var ctor in candidates)
            {
                var ps = ctor.GetParameters();
                if (ps.Length != args.Count) continue;
                var slots = new KeyValuePair<Arg, object>?[ps.Length];
                foreach (var a in args.Where(a => a.Key.Index >= 0 || a.Key.Name != null))
                {
                    int i = a.Key.Index >= 0 ? a.Key.Index : Array.FindIndex(ps, p => p.Name == a.Key.Name);
                    if (i >= 0 && i < ps.Length) slots[i] = a;
                }
                var rest = new Queue<KeyValuePair<Arg, object>>(args.Where(a => a.Key.Index < 0 && a.Key.Name == null));
                for (int i = 0; i < ps.Length && rest.Count > 0; i++) if (slots[i] == null) slots[i] = rest.Dequeue();
                var values = new object[ps.Length];
                int cost = 0;
                bool ok = slots.All(s => s != null);
                for (int i = 0; ok && i < ps.Length; i++)
                {
                    var value = slots[i].Value.Value;
                    if (!(value == null || ps[i].ParameterType.IsInstanceOfType(value))) cost++;
                    ok = TypeConversionUtils.TryConvert(value, ps[i].ParameterType, out values[i]);
                }
                if (ok && cost < bestCost) { best = values; bestCtor = ctor; bestCost = cost; }
            }
            // Construction failures raise InvalidOperationException here, where Spring.NET raises
            // its ObjectCreationException.
            if (bestCtor == null)
                throw new InvalidOperationException("Object '" + id + "': no constructor of " + type + " takes the " + args.Count + " argument(s) given.");
            object instance;
            try { instance = bestCtor is ConstructorInfo c ? c.Invoke(best) : bestCtor.Invoke(null, best); }
            catch (TargetInvocationException ex) { throw new InvalidOperationException("Object '" + id + "': the constructor of " + type + " failed: " + ex.InnerException?.Message, ex.InnerException); }
            foreach (var p in m_Properties)
            {
                var property = type.GetProperty(p.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                               ?? throw new InvalidOperationException("Object '" + id + "': " + type + " has no property '" + p.Name + "'.");
                var value = p.Ref != null ? factory.GetObject(p.Ref) : p.Value;
                if (!TypeConversionUtils.TryConvert(value, property.PropertyType, out var converted))
                    throw new TypeMismatchException("Object '" + id + "': property '" + p.Name + "' cannot take the value '" + value + "'.");
                property.SetValue(instance, converted, null);
            }
            return instance;
        }
    }
}

namespace Spring.Core.TypeConversion
{
    internal static class TypeConversionUtils
    {
        /// <summary>Instances pass as they are; text is parsed (invariant culture); numbers are changed in type.</summary>
        internal static bool TryConvert(object value, Type target, out object result)
        {
            result = value;
            if (value == null) return !target.IsValueType || Nullable.GetUnderlyingType(target) != null;
            if (target.IsInstanceOfType(value)) return true;
            try
            {
                var plain = Nullable.GetUnderlyingType(target) ?? target;
                if (value is string s)
                {
                    if (plain.IsEnum) result = Enum.Parse(plain, s);
                    else if (plain == typeof(Type)) result = TypeResolver.Resolve(s);
                    else
                    {
                        var converter = TypeDescriptor.GetConverter(plain);
                        if (!converter.CanConvertFrom(typeof(string))) return false;
                        result = converter.ConvertFromInvariantString(s);
                    }
                    return true;
                }
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(plain) && !plain.IsEnum)
                {
                    result = Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException || ex is InvalidCastException || ex is OverflowException || ex is NotSupportedException || ex is TypeLoadException) { }
            return false;
        }
    }
}

namespace Spring.Util
{
    internal static class TypeResolver
    {
        /// <summary>"Full.Type.Name, Assembly" through Type.GetType; a name without assembly is looked up in the loaded assemblies.</summary>
        internal static Type Resolve(string typeName) =>
            Type.GetType(typeName, typeName.Contains(","))
            ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null)
            ?? throw new TypeLoadException("Type '" + typeName + "' cannot be found.");
    }
}
