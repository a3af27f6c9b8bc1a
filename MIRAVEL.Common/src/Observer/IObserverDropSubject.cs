/*
 * Single-method contract for releasing the subject an observer is attached to.
 */
namespace MIRAVEL.Common.Observer
{
    public interface IObserverDropSubject
    {
        void DropSubject();
    }
}
