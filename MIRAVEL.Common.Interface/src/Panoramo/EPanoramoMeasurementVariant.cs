/*
 * Measurement variants are numbered from 1, so a default value of 0 matches no member.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public enum EPanoramoMeasurementVariant {
		Distance = 1,
		Waterlevel = 2,
		Polygon = 3
	}
}
