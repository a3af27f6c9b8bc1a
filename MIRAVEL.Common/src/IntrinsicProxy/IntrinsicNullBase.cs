namespace MIRAVEL.Common.IntrinsicProxy
{
    /// <summary>
    /// The null object: no value, Value gives new T().
    /// </summary>
    public class IntrinsicNullBase<T> : IntrinsicCanBeNullBase<T> where T : new()
    {
        public IntrinsicNullBase() : base(new T())
        {
        }

        public override bool IsNull => true;
    }
}
