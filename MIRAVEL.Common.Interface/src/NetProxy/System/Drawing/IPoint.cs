namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing
{
    /// <summary>
    /// Represents a proxy of <see cref="System.Drawing.Point"/>
    /// </summary>
	public interface IPoint
	{
		#region method + property declarations
		/// <summary>
		/// Integer pixel coordinates.
		/// </summary>
		int X { get; set; }
		int Y { get; set; }
		#endregion
	}
}
