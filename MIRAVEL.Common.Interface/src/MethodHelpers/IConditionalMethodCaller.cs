/*
 * Declares starting a method call with the given parameters; whether the call happens is left to
 * the implementation.
 */
namespace MIRAVEL.Common.Interface.MethodHelpers {
	public interface IConditionalMethodCaller<in TMethodParamsType> {
		#region method + property declarations
		void StartConditionalCallMethod(TMethodParamsType aMethodParams);
		#endregion
	}
}
