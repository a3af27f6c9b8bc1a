namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// Holds the one shared null object of an interface.
    /// </summary>
    /// <typeparam name="TInterface">The interface the null object stands for.</typeparam>
    /// <typeparam name="TNull">The null class, created once on first use.</typeparam>
    public static class NullObject<TInterface, TNull> where TNull : TInterface, new()
    {
        public static readonly TInterface Instance = new TNull();
    }
}
