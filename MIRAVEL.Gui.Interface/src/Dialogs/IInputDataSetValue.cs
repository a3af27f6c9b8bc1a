namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Klasse, welche einen zur Verwendung im DataSetInputDialog passenden Datensatz repräsentiert
    /// </summary>
    public interface IInputDataSetValue
    {
        /// <summary>
        /// Description, welche angezeigt wird.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Value, welches zurückgegeben wird
        /// </summary>
        string Value { get; set; }

        /// <summary>
        /// subgroup eines Elements. Ist leer wenn das Element in der root-group ist,
        /// sonst ist dies der identifier der subgroup.
        /// </summary>
        string Subgroup { get; set; }

        /// <summary>
        /// gibt an, ob das element ein element in einer subgruppe ist, und somit
        /// die subgruppe geöffnet wird, wenn das element selektiert wird.
        /// </summary>
        bool IsSubgroupActivator { get; set; }

        /// <summary>
        /// punched DIN 2014 icon to be displayed besides the CTL (unicode)
        /// </summary>
        string Icon { get; set; }

    }
}
