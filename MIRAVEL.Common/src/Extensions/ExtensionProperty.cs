/*
 * Attaches typed values to any object without changing its class, keyed by ExtensionProperty<T>
 * instances. A ConditionalWeakTable maps each object to a ValueStore, which keeps one
 * ValueStore<T> per value type mapping properties to values. Add throws RedefinedPropertyException
 * if that object already has the property, Get throws UndefinedPropertyException if it lacks it,
 * and GetOrAdd stores the factory's result on first use.
 */
namespace MIRAVEL.Common.Extensions
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    public static class ExtensionProperty
    {
        /// <summary>
        /// Keys are held weakly, so an object's values can be collected along with it;
        /// GetOrCreateValue makes an empty ValueStore the first time an object is seen.
        /// </summary>
        static readonly ConditionalWeakTable<object, ValueStore> Table = new ConditionalWeakTable<object, ValueStore>();

        static ValueStore Store(object context) => Table.GetOrCreateValue(context);

        public static T Add<T>(this object context, ExtensionProperty<T> property, T value) => Store(context).Add(property, value);

        public static T Get<T>(this object context, ExtensionProperty<T> property)
        {
            // For a nullable property, reading an unset value stores and returns default(T)
            // instead of throwing.
            if (property.Nullable)
            {
                return Store(context).GetOrAdd(property, () => default(T));
            }
            return Store(context).Get(property);
        }

        public static T GetOrAdd<T>(this object context, ExtensionProperty<T> property, Func<T> valueFactory) => Store(context).GetOrAdd(property, valueFactory);
    }

    public abstract class ExtensionPropertyException : Exception
    {
        protected ExtensionPropertyException(string message) : base(message) { }
    }

    public class RedefinedPropertyException : ExtensionPropertyException
    {
        public RedefinedPropertyException(IExtensionProperty property)
            : base($"Redefined {property.Name}.") { }
    }

    public class UndefinedPropertyException : ExtensionPropertyException
    {
        public UndefinedPropertyException(IExtensionProperty property)
            : base($"Undefined {property.Name}.") { }
    }

    public class ExtensionProperty<T> : IExtensionProperty
    {
#pragma warning disable
        public ExtensionProperty([CallerMemberName] string propertyName = null,
                                 bool nullable = false)
        {
            if (propertyName == null)
            {
                // When null is passed explicitly, the name of the method one frame up the stack is
                // used, with a setter's set_ prefix removed.
                propertyName = new StackTrace().GetFrame(1).GetMethod().Name.Replace("set_", "");
            }
            Name = propertyName ?? "UnknownProperty";
            Nullable = nullable;
        }
#pragma warning restore
        public string Name { get; }

        public bool Nullable { get; }

        public override string ToString() => Name;
    }

    class ValueStore
    {
        ConcurrentDictionary<Type, object> Stores { get; } = new ConcurrentDictionary<Type, object>();

        ValueStore<T> Store<T>() => (ValueStore<T>)Stores.GetOrAdd(typeof(T), t => new ValueStore<T>());

        public T Add<T>(ExtensionProperty<T> property, T value) => Store<T>().Add(property, value);

        public T Get<T>(ExtensionProperty<T> property) => Store<T>().Get(property);

        public T GetOrAdd<T>(ExtensionProperty<T> property, Func<T> valueFactory) => Store<T>().GetOrAdd(property, valueFactory);
    }

    class ValueStore<T>
    {
        /// <summary>
        /// Properties compare by reference, since ExtensionProperty&lt;T&gt; does not override
        /// equality, so two properties with the same name stay separate.
        /// </summary>
        ConcurrentDictionary<ExtensionProperty<T>, T> Values { get; } = new ConcurrentDictionary<ExtensionProperty<T>, T>();

        public T Add(ExtensionProperty<T> property, T value)
        {
            if (!Values.TryAdd(property, value))
            {
                throw new RedefinedPropertyException(property);
            }
            return value;
        }

        public T Get(ExtensionProperty<T> property)
        {
            if (!Values.TryGetValue(property, out T value))
            {
                throw new UndefinedPropertyException(property);
            }
            return value;
        }
        /// <summary>
        /// Under concurrent calls the factory may run more than once, but only one value is kept
        /// and returned.
        /// </summary>
        public T GetOrAdd(ExtensionProperty<T> property, Func<T> valueFactory) => Values.GetOrAdd(property, p => valueFactory());
    }
}
