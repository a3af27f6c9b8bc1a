/*
 * Wraps a condition in an IConditionalValue that returns one of two values.
 */
namespace MIRAVEL.Common.Interface.Rule.Condition
{
    public interface IConditionalValueFactory
    {
        IConditionalValue<T> Create<T>(ICondition<T> aCondition);
    }
}
