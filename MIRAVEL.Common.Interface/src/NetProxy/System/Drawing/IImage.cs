/*
 * Declares a wrapper that exposes an underlying image.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IImage {
		#region method + property declarations
		/// <summary>
		/// The global:: prefix is needed because the enclosing namespace has its own System
		/// segment, which would otherwise shadow the root System namespace.
		/// </summary>
		global::System.Drawing.Image Image { get; }
		#endregion
	}
}
