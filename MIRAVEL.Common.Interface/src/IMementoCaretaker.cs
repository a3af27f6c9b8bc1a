/*
 * Saves, counts and restores snapshots, with resets that may keep the initial one.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IMementoCaretaker
  {
    int Count { get; }

    void Reset( );
    void SetInitialSnapshotClearMementos( );
    void SaveSnapshot( );
    void RestoreSnapshot( );
    void RestoreSnapshotKeepSnapshot( );
    void ResetKeepInitialSnapshot( );
  }
}
