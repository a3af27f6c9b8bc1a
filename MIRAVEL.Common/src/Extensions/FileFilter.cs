/*
 * Single-method filter that accepts or rejects a file given as one string.
 */
namespace MIRAVEL.Common.Extensions
{
    public interface FileFilter
    {
        bool Accept(string file);
    }
}
