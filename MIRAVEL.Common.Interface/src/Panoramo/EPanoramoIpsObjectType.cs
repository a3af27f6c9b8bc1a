/*
 * Object kinds are numbered from 1, so a default value of 0 matches no member.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public enum EPanoramoIpsObjectType {
		Lateral = 1,
		Sewer = 2,
		Manhole = 3
	}
}
