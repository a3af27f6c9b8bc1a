/*
 * Returns every control nested under a Windows Forms control, at any depth, that is a T.
 */
namespace MIRAVEL.Common.Extensions
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public static class ControlExtensions
    {
        public static IEnumerable<T> FindAllChildrenByType<T>(this Control aControl)
        {
            Control[] controls = aControl.Controls.Cast<Control>().ToArray();
            // Matching direct children come first, then each child's own matches, in child order.
            return controls.OfType<T>().Concat(controls.SelectMany<Control, T>(FindAllChildrenByType<T>));
        }
    }
}
