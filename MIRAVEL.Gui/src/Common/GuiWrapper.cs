using System;
using MIRAVEL.Gui.Interface.Common;


namespace MIRAVEL.Gui.Common
{
    /// <summary>
    /// Type of Wrapper class for taking instances of aggregating container objects.
    /// </summary>
    public class GuiWrapper<T> : IGuiWrapper where T : new()
    {
        public GuiWrapper()
        {
            // T is created once here; Wrap is exposed as Object, so callers must cast it back to
            // T.
            Wrap = new T();
        }

        public Object Wrap
        {
            get;
            protected set;
        }
    }
}
