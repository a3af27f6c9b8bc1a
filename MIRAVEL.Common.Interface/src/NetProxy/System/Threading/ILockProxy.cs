/*
 * Declares running an action while holding a lock on the given object.
 */
using System;

namespace MIRAVEL.Common.Interface.NetProxy.System.Threading {
	public interface ILockProxy {
		#region method + property declarations
		void Lock(object aLockObject, Action aAction);
		#endregion
	}
}
