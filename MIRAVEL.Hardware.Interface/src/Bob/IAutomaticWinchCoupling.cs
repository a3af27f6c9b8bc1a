using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
	/// <summary>
	/// AutomaticWinchCoupling
	/// </summary>
	public interface IAutomaticWinchCoupling : IDisposable
	{
	    /// <summary>
        /// ActivChanged
		/// </summary>
		event IsActiveChangedEvent OnIsActivChanged;

        /// <summary>
        /// started/stopped AutomaticWinchCoupling
        /// </summary>
        bool IsActive { get; set; }
	}
}
