namespace MIRAVEL.Common.Interface.Rule.Condition.InspectionDirection
{
    public interface IConditionInspectionDirectionBuilder
    {
        /// <summary>
        /// Passes only when the checked direction equals aInspectionDirection.
        /// </summary>
        ICondition<EInspectionDirection> CreateIsEqual(EInspectionDirection aInspectionDirection);
        ICondition<EInspectionDirection> CreateIsValid();

        /// <summary>
        /// Legt eine Bedingung fest, die besagt, dass es nur am
        /// Inspektionsanfang (Richtung Normal), bzw. am Inspektionsende (Richtung Upstream)
        /// eine Verbindung gibt.
        /// </summary>
        /// <param name="aIsConnectedAtTop"> TRUE = Es gibt das Rohr oben;  FALSE = Es gibt das Rohr nicht oben </param>
        /// <param name="aIsConnectedAtBottom"> TRUE = Es gibt das Rohr unten;  FALSE = Es gibt das Rohr nicht unten </param>
        /// <returns> ICondition<EInspectionDirection></returns>
        ICondition<EInspectionDirection> CreateIsOnlyConnetedAtInspectionEnd(bool aIsConnectedAtTop, bool aIsConnectedAtBottom);

        /// <summary>
        /// Legt eine Bedingung fest, die besagt, dass es nur am
        /// Inspektionsanfang (Richtung Normal), bzw. am Inspektionsende (Richtung Upstream)
        /// eine Verbindung gibt.
        /// </summary>
        /// <param name="aIsConnectedAtTop"> TRUE = Es gibt das Rohr oben;  FALSE = Es gibt das Rohr nicht oben </param>
        /// <param name="aIsConnectedAtBottom"> TRUE = Es gibt das Rohr unten;  FALSE = Es gibt das Rohr nicht unten </param>
        /// <returns> ICondition<EInspectionDirection></returns>
        ICondition<EInspectionDirection> CreateIsOnlyConnetedAtOppositeInspectionEnd(bool aIsConnectedAtTop, bool aIsConnectedAtBottom);
    }
}
