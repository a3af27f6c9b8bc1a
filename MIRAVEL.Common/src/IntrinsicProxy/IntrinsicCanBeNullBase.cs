using MIRAVEL.Common.Interface.IntrinsicProxy;

namespace MIRAVEL.Common.IntrinsicProxy
{
    /// <summary>
    /// A present value of a value type.
    /// </summary>
    public class IntrinsicCanBeNullBase<T> : IIntrinsic<T> where T : new()
    {
        public IntrinsicCanBeNullBase(T aValue)
        {
            Value = aValue;
        }

        public T Value { get; }

        public virtual bool IsNull => false;
    }
}
