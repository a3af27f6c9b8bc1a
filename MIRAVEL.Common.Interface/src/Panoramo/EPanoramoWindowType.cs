/*
 * Window types start at zero, so a default value reads as Perspective.
 */
namespace MIRAVEL.Common.Interface.Panoramo
{
	public enum EPanoramoWindowType {
		Perspective = 0,
		UnfoldedView = 1,
		Zoom = 2
	}
}
