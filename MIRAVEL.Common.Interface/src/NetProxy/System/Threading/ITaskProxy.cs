/*
 * Declares starting an action as a task through an interface.
 */
using System;


namespace MIRAVEL.Common.Interface.NetProxy.System.Threading {
	public interface ITaskProxy {
		#region method + property declarations
		void Start(Action aAction);
		#endregion
	}
}
