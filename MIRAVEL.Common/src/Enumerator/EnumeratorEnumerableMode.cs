namespace MIRAVEL.Common.Enumerator
{ 
    /// <summary>
    /// Abhängig zum Compile Flag "USE_CONVENTION_ROAD" wird der Simple Enumerator auf Blocking Mode gesetzt.
    /// </summary>
	public enum EnumeratorEnumerableMode
	{
		/// <summary>
		/// NonBlocking is zero, so it is the default of an unset field.
		/// </summary>
		NonBlocking, 
		Blocking
	}
}
