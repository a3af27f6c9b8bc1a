/*
 * Declares a condition over method parameters that extends ICondition and can be reset.
 */
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Interface.MethodHelpers {
	public interface IMethodCallCondition<TMethodParamsType> : ICondition<TMethodParamsType> {
		#region method + property declarations
		void Reset();
		#endregion
	}
}
