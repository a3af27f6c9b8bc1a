/*
 * Declares a single RefreshPreview call that takes no arguments.
 */
namespace MIRAVEL.Gui.Interface.GIS
{
	public interface IRefreshPreview
	{
		void RefreshPreview();
	}
}
