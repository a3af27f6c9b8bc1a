/*
 * Declares an object that holds its Kennung as an EPanoramoIpsObjectType.
 */
namespace MIRAVEL.Common.Interface.Panoramo {
	public interface IPanoramoIps {
		#region method + property declarations
		EPanoramoIpsObjectType Kennung { get; set; }
		#endregion
	}
}
