/*
 * A store of 2D points grouped by lateral unit component, where Add returns an integer ID that
 * GetPoint and RemovePoint accept.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MIRAVEL.Measurement.Interface.MathStuff;

namespace MIRAVEL.Measurement.Interface.Manager
{
	[ComVisible(false)]
	public interface IPoint2DManager
	{
		int Add(ELateralUnitComponent type, IPoint2D point);
		int GetNumPoints();
		int GetNumPoints(ELateralUnitComponent type);
		/// <summary>
		/// The component type and the point come back through out parameters, separate from the
		/// bool result.
		/// </summary>
		bool GetPoint(int id, out ELateralUnitComponent type, out IPoint2D point);
		IList<IPoint2D> GetPoints(ELateralUnitComponent type);
		IDictionary<ELateralUnitComponent, IList<IPoint2D>> GetAllPoints();
		bool RemovePoint(int id);
		bool RemoveClosestPoint(IPoint2D point);
		/// <summary>
		/// The second overload also takes a component type.
		/// </summary>
		int GetClosestPointID(IPoint2D point);
		int GetClosestPointID(IPoint2D point, ELateralUnitComponent type);
		void Reset();
		void Clear(ELateralUnitComponent type);

		/// <summary>
		/// A read-write distance setting that sits alongside the closest-point lookups.
		/// </summary>
		double MaxDistForSelection
		{ get; set; }
	}
}
