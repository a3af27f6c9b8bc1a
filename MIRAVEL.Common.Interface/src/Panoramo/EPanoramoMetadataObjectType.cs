/*
 * Zero is Other here, and Sewer and Lateral are numbered the other way round from
 * EPanoramoIpsObjectType, so casting between the two enums maps Sewer to Lateral.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public enum EPanoramoMetadataObjectType {
		Other = 0,
		Sewer = 1,
		Lateral = 2,
		Manhole = 3
	}
}
