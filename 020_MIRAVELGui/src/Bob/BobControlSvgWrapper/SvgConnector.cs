using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;

namespace MIRAVEL.Gui.Bob.BobControlSvgWrapper
{
	public class SvgConnector : ISvgConnector
	{
	    public ISvgUnit X { get; set; }
	    public ISvgUnit Y { get; set; }

	    /// <summary>
	    /// X and Y are not assigned before use here, so this constructor depends on them being set
	    /// some other way.
	    /// </summary>
	    public SvgConnector()
		{
			X.Value = 0;
			Y.Value = 0;
		}

		public SvgConnector(ISvgUnit aX, ISvgUnit aY)
		{
			X = aX;
			Y = aY;
		}
	}
}
