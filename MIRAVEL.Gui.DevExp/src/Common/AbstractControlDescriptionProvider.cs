/*
 * Type descriptor provider that answers for TBase whenever TAbstract is requested. It chains to
 * the provider already registered for TAbstract, and every other type passes through unchanged.
 */
using System;
using System.ComponentModel;

namespace MIRAVEL.Gui.DevExp.Common
{
    public class AbstractControlDescriptionProvider<TAbstract, TBase> : TypeDescriptionProvider
    {
        public AbstractControlDescriptionProvider()
            : base(TypeDescriptor.GetProvider(typeof(TAbstract)))
        {
        }
        public override object CreateInstance(IServiceProvider provider, Type objectType, Type[] argTypes, object[] args)
        {
            // Swapping the type before calling base makes the parent provider build a TBase
            // instance in place of TAbstract.
            if (objectType == typeof(TAbstract))
                objectType = typeof(TBase);
            return base.CreateInstance(provider, objectType, argTypes, args);
        }
        public override Type GetReflectionType(Type objectType, object instance)
        {
            if (objectType == typeof(TAbstract))
                return typeof(TBase);
            return base.GetReflectionType(objectType, instance);
        }
    }
}
