/*
 * A job started at once or after a time span, stoppable, reporting Running.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;


namespace MIRAVEL.Common.Interface
{
  public interface
    ICronJob
  {
    void StartInstantly( );
    void StartAfterTimeSpan( );
    void Stop( );

    bool Running { get; }
    Func< CancellationToken, Task > Job { get; }
    /// <summary>
    /// SetTask takes a Task&lt;Unit&gt; delegate; Job returns plain Task.
    /// </summary>
    void SetTask( Func< CancellationToken, Task< System.Reactive.Unit > > aTask );
  }
}
