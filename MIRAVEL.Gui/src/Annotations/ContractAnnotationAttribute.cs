using System;

namespace MIRAVEL.Utility
{
    /// <summary>
    /// Describes the input/output contract of a member for code analysis, e.g. "=>notnull"; it has no effect at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        public ContractAnnotationAttribute(string aContract)
        {
            Contract = aContract;
        }

        public string Contract { get; }
    }
}
