/*
 * Runs the given action on each queued item, one at a time, on a background task. Every enqueue
 * calls DoAction, which starts a Task.Run worker only when none is running. The worker dequeues
 * under m_Lock, runs the action outside that lock, and raises OnQueueEmpty whenever the queue is
 * empty afterwards. Dispose stops the loop after the current item and waits for the task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MIRAVEL.Common.Collections
{
  public class AsyncActionQueue<T> : ConcurrentQueue<T>, IDisposable
  {
    public event Action OnQueueEmpty;

    private readonly Action<T> m_Action;

    private Task m_Task;

    private readonly object m_Lock = new object();

    /// <summary>
    /// Values queued by EnqueueSingle and not yet processed, used to skip duplicates; each is
    /// removed after its action runs, so the same value can be queued again.
    /// </summary>
    private IList<T> m_ValueList;

    public static AsyncActionQueue<T> CreateInstance(Action<T> aAction)
    {
      return new AsyncActionQueue<T>(aAction);
    }

    public AsyncActionQueue(Action<T> aAction)
    {
      m_Action = aAction;
      m_ValueList = new List<T>();
    }

    private volatile bool m_Enabled = true;

    public void Dispose()
    {
      m_Enabled = false; // stops processing the queue
      var task = m_Task;
      if (task != null && !task.IsCompleted)
      {
        task.Wait(); 
      }
      task?.Dispose();
    }

    public new void Enqueue(T aValue)
    {
      base.Enqueue(aValue);
      DoAction();
    }

    public void EnqueueSingle(T aValue)
    {
      lock (m_Lock)
      {
        if (!m_ValueList.Contains(aValue))
        {
          m_ValueList.Add(aValue);
          base.Enqueue(aValue);
          DoAction();
        }
      }
    }

    private void DoAction()
    {
      Task.Delay(10);
      lock (m_Lock)
      {
        if (m_Task == null || m_Task.IsCompleted)
        {
          m_Task = Task.Run(() =>
          {
            T value;
            while (m_Enabled)
            {
              lock (m_Lock)
              {
                // m_Task is cleared under the same lock DoAction takes, so a later enqueue is
                // either picked up by this TryDequeue or finds no worker and starts one.
                if (!base.TryDequeue(out value))
                {
                  m_Task = null;
                  break;
                }
              }
              m_Action?.Invoke(value);
              lock (m_Lock)
              {
                if (m_ValueList.Contains(value))
                {
                  m_ValueList.RemoveAt(m_ValueList.IndexOf(value));
                }
              }
              if (IsEmpty)
              {
                OnQueueEmpty?.Invoke();
              }
            }
          });
        }
      }
    }
  }
}
