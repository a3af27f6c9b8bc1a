/*
 * Wraps a value of T, which must have a public parameterless constructor, and exposes it
 * read-only.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.IntrinsicProxy
{
  public interface IIntrinsic<T> : ICanBeNull where T : new()
  {
    T Value { get; }
  }
}
