/*
 * Declares a single Show3D call with no arguments, so anything it needs comes from the
 * implementer.
 */
namespace MIRAVEL.Gui.Interface.GIS
{
	public interface IShow3D
	{
		void Show3D();
	}
}
