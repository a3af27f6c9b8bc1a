using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgConnector : ISvgConnector
	{
	    public ISvgUnit X { get; set; }
	    public ISvgUnit Y { get; set; }

	    /// <summary>
	    /// X and Y are not assigned here, so they stay null until they are set
	    /// some other way.
	    /// </summary>
	    public SvgConnector()
		{
		}

		public SvgConnector(ISvgUnit aX, ISvgUnit aY)
		{
			X = aX;
			Y = aY;
		}
	}
}
