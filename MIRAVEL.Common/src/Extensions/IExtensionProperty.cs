namespace MIRAVEL.Common.Extensions
{
    /// <summary>
    /// Es wird der eigentliche Name, alias der originale Name und der Wert benötigt.
    /// </summary>
    public interface IExtensionProperty
    {
        /// <summary>
        /// Read-only name identifying this extension property.
        /// </summary>
        string Name 
        {
            get;
        }
    }
}
