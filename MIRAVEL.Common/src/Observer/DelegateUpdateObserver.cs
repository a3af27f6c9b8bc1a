using System;

namespace MIRAVEL.Common.Observer
{
	/// <summary>
	/// Delegiert bzw ist der EventHandler für das Updaten von GUI Controlle!
	/// </summary>
	/// <param name="aSender"></param>
	/// <param name="aPropertyName"></param>
	/// <param name="aObject"></param>
	public delegate void delegateUpdateObserver(Object aSender, string aPropertyName, Object aObject);
}
