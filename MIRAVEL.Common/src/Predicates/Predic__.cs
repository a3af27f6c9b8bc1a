/*
 * Non-generic predicate delegate over object, in the top-level Predicates namespace.
 */
namespace Predicates
{
	using System;

	#region Predicate
	public delegate bool Predicate(Object obj);
	#endregion

}
