/*
 * Lists film types, with zero meaning no film type; Unknown takes the implicit value 4.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public enum EPanoramoFilmType {
		NoPanoramoFilmType = 0,
		IPS = 1,
		IPF = 2,
		IPW = 3,
		Unknown
	}
}
