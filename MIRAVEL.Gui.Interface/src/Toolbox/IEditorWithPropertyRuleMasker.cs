using MIRAVEL.Gui.Interface.Formats.PropertyRuleDataType;

using DevExpress.XtraEditors.Repository;

namespace MIRAVEL.Gui.Interface.Toolbox
{
    /// <summary>
    ///      Masks a Editor with a property rule mask 
    /// </summary>
    public interface IEditorWithPropertyruleMasker
    {
        /// <summary>
        /// Applies the rule's input mask to the given repository item of a text editor.
        /// </summary>
        void Mask(IPropertyruleMaskParams aPropertyruleMaskParams, RepositoryItemTextEdit aRepositoryItem);
    }
}
