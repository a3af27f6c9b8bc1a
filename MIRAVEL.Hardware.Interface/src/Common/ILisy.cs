/*
 * Contract for coupling a unit out and back in.
 */
namespace MIRAVEL.Hardware.Interface.Common
{
	public interface ILisy
	{
		void CoupleOut();
		void CoupleIn();
	}
}
