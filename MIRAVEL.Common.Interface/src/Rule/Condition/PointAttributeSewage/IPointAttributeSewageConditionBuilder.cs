using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Rule.Condition.PointAttributeSewage
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Factoryinterface zur Erstellung von Bedingungen für EPointAttributeSewage-Werte
    /// </summary>
    public interface IPointAttributeSewageConditionBuilder
    {
        /// <summary>
        /// True for any RAP attribute, whether top or bottom.
        /// </summary>
        ICondition<EPointAttributeSewage> CreateIsRAP();
        ICondition<EPointAttributeSewage> CreateIsRAPTop();
        ICondition<EPointAttributeSewage> CreateIsRAPBottom();
        /// <summary>
        /// Passes when the checked attribute is one of the entries in aAttributes.
        /// </summary>
        ICondition<EPointAttributeSewage> CreateIsAttributeOf(IEnumerable<EPointAttributeSewage> aAttributes);
    }
}
