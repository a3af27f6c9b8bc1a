/*
 * Data event kinds, with Unknown as the default zero value, plus their handler delegate.
 */
namespace MIRAVEL.Common.Data
{
    public enum EDataEventType { Unknown, Created, PreCreated, Updated, PreUpdated, Deleted, PreDeleted };

    public delegate void DataEventHandler(object sender, DataEventArgs e);
}
