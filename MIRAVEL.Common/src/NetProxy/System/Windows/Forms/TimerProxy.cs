/*
 * Adapts a Windows Forms Timer to ITimerProxy; Tick subscriptions go straight to the inner timer,
 * so handlers see it as sender and run on the UI message loop.
 */
using System;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.NetProxy.System.Windows.Forms
{
	public class TimerProxy : ITimerProxy
	{
	    private readonly global::System.Windows.Forms.Timer m_Timer = new global::System.Windows.Forms.Timer();

	    public event EventHandler Tick
	    {
	        add
	        {
	            m_Timer.Tick+=value;
	        }
	        remove
	        {
	            m_Timer.Tick -= value;
	        }
	    }

	    public bool Enabled
	    {
	        get { return m_Timer.Enabled; }
	        set { m_Timer.Enabled = value; }
	    }

	    public int Interval
	    {
	        get { return m_Timer.Interval; }
	        // The Forms Timer rejects values below 1 with ArgumentOutOfRangeException.
	        set { m_Timer.Interval = value; }
	    }

	    public void Start()
	    {
	        m_Timer.Start();
	    }

	    public void Stop()
	    {
	        m_Timer.Stop();
	    }
	}
}
