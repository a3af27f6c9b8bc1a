/*
 * Writes lines to a wrapped TextWriter that this proxy owns, so Dispose disposes it. With a null
 * writer, both calls do nothing.
 */
namespace MIRAVEL.Common.NetProxy.System.IO
{
  using MIRAVEL.Common.Interface.NetProxy.System.IO;
  using global::System.IO;

  public class TextWriterProxy : ITextWriter
  {
    private readonly TextWriter m_TextWriter;

    public TextWriterProxy(TextWriter aTextWriter)
    {
      m_TextWriter = aTextWriter;
    }

    public void WriteLine(string aValue)
    {
      m_TextWriter?.WriteLine(aValue);
    }

    public void Dispose()
    {
      m_TextWriter?.Dispose();
    }
  }
}
