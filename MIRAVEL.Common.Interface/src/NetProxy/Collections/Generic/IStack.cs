/*
 * Declares a generic last-in, first-out stack with peek, push, pop and a count.
 */
namespace MIRAVEL.Common.Interface.NetProxy.Collections.Generic {
	public interface IStack<T> {
		#region method + property declarations
		T Peek();
		void Push(T aValueToSet);
		T Pop();
		int Count { get; }
		#endregion
	}
}
