/*
 * Declares building a conditional caller around an action, set up with a call-count threshold and
 * a timer threshold in milliseconds.
 */
using System;

namespace MIRAVEL.Common.Interface.MethodHelpers {
	public interface IConditionalMethodCallerBuilder {
		#region method + property declarations
		IConditionalMethodCaller<TMethodParamsType> BuildTimeOrMethodCallExpiredMethodCaller<TMethodParamsType>(int aCallMethodAtLeastCounterExpired,
			int aCallMethodAtLeastTimerExpiredInMilliseconds,
			Action<TMethodParamsType> aMethodToCall);
		#endregion
	}
}
