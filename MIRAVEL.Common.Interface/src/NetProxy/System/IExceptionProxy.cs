namespace MIRAVEL.Common.Interface.NetProxy.System {
    /// <summary>
    /// Represents a proxy of <see cref="System.Exception"/>
    /// </summary>
	public interface IExceptionProxy {
		#region method + property declarations
		/// <summary>
		/// Throws an instance of <see cref="System.Exception"/> with <paramref name="aMessage"/> as message
		/// </summary>
		void ThrowNew(string aMessage);
		#endregion
	}
}
