/*
 * Builds the log dialog view model, gets its view from the container, and links view and view
 * model to each other before returning.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Log;

namespace MIRAVEL.Gui.Log
{
  public class VmLogDialogBuilder : IVmLogDialogBuilder
  {
    public IVmLogDialog BuildVmLogDialog()
    {
      VmLogDialog tVmLogDialog = new VmLogDialog();
      IViLogDialog tViLogDialog= ContainerProvider.GetInstance<IViLogDialog>();
      tVmLogDialog.View = tViLogDialog;
      tViLogDialog.ViewModel = tVmLogDialog;
      
      return tVmLogDialog;
    }
  }
}
