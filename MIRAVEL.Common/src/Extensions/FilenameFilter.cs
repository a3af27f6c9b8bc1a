/*
 * Filter that accepts or rejects a file given as a path and a file name.
 */
using System;

namespace MIRAVEL.Common.Extensions
{
    public interface FilenameFilter
    {
        bool Accept(String path,String filename);
    }
}
