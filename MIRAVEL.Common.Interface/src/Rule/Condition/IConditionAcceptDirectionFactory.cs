using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.Rule.Condition
{
    //method-order: SortBy, SortAlphabetically
    public interface IConditionAcceptDirectionFactory
    {
        ///<summary>Erstellt eine Bedingung, die prüft, ob ein Richtungsvektor NICHT NULL  und dessen Länge mindestens der angegebenen Minimallänge entspricht</summary>
        ///<param name="aMinimumVectorLength">Minimallänge</param>
        ICondition<IVector3D> CreateLengthGE(double aMinimumVectorLength);

        ///<summary>Erstellt eine Bedingung, die prüft, ob die Z-Komponente eines Richtungsvektors um höchstens aTolerance von der Z-Achse abweicht</summary>
        ///<param name="aTolerance">Winkel, der angibt um welchen Betrag der Vektor von der Z-Achse abweichen darf</param>
        ICondition<IVector3D> CreateZ(IAngle aTolerance);
        /// <summary>
        /// Only passes when the direction vector is present at all.
        /// </summary>
        ICondition<IVector3D> CreateNotNull();
    }
}
