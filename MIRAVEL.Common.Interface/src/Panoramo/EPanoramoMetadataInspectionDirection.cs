/*
 * Inspection directions start at zero, so a default value reads as Downstream.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public enum EPanoramoMetadataInspectionDirection {
		Downstream = 0,
		Upstream = 1,
		Unknown = 2,
		Other = 3
	}
}
