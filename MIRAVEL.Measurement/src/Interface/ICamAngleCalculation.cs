/*
 * Converts integer camera rotation and pan values into angles, using three integer constants
 * passed to SetParams.
 */
namespace MIRAVEL.Measurement.Interface
{
	public interface ICamAngleCalculation
	{
		void SetParams(int aCamConst1, int aCamConst2, int aCamConst3);

		double GetRotDirectionAngle(int aCamRotValue);

		double GetPanDirectionAngle(int aCamPanValue);

		double GetRotOriginalAngle(int aCamRotValue);

		double GetPanOriginalAngle(int aCamPanValue);
	}
}
