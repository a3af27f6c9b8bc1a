/*
 * Raises Windows Forms key-down and key-up events.
 */
using System.Windows.Forms;


namespace MIRAVEL.Common.Interface
{
  public interface
    IKeyEvents
  {
    event KeyEventHandler KeyboardDown;
    event KeyEventHandler KeyboardUp;
  }
}
