/*
 * Tests the vector's own IsNull property rather than the reference itself. It returns true only
 * when IsNull is false.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.Rule.Condition;

namespace MIRAVEL.Common.Rule.Condition.AcceptDirection
{
    public class ConditionAcceptDirectionNotNull :
        ICondition<IVector3D>
    {
        #region ICondition Member

        public bool Check(IVector3D x)
        {
            return x.IsNull == false;
        }

        #endregion
    }
}
