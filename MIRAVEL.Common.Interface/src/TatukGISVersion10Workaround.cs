/*
 * Attribute that tags code with a free-text description, which can be read back through
 * Description.
 */
using System;

namespace MIRAVEL.Common.Interface
{
    public class TatukGISVersion10Workaround : Attribute
    {
        public string Description { get; }

        public TatukGISVersion10Workaround(string aDescription)
        {
            Description = aDescription;
        }
    }
}
