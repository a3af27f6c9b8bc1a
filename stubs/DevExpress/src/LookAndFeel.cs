// Stands in for the commercial UI suite (DevExpress.LookAndFeel, DevExpress.Skins): look-and-feel and skin
// settings kept as values, and the group painter that measures a group's caption.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The look of a control or of the whole program (Default).</summary>
    public class UserLookAndFeel : Skins.ISkinProvider
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        string skinName = "DevExpress Style";
        public string SkinName { get => UseDefaultLookAndFeel && this != Default ? Default.SkinName : skinName; set { skinName = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;
        public ActiveLookAndFeelStyle ActiveStyle
        {
            get
            {
                var l = ActiveLookAndFeel;
                return l.UseWindowsXPTheme ? ActiveLookAndFeelStyle.WindowsXP : (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), l.Style.ToString());
            }
        }
        public string ActiveSkinName => ActiveLookAndFeel.SkinName;
        public void SetSkinStyle(string aSkinName) { SkinName = aSkinName; Style = LookAndFeelStyle.Skin; UseDefaultLookAndFeel = false; }
        public event EventHandler Changed;
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider { string SkinName { get; } }

    /// <summary>Keeps the skin assemblies registered with it.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<Assembly> RegisteredAssemblies { get; } = new List<Assembly>();
        /// <summary>
        /// Only adds the assembly to the list once, and loads no skins from it, unlike the library,
        /// where registering makes the assembly's skins available by name.
        /// </summary>
        public void RegisterAssembly(Assembly aAssembly) { if (!RegisteredAssemblies.Contains(aAssembly)) RegisteredAssemblies.Add(aAssembly); }
        /// <summary>
        /// Does nothing in this stub, while the library turns on skinned title bars and borders for
        /// forms.
        /// </summary>
        public static void EnableFormSkins() { }
    }

    public interface IPanelControlOwner
    {
        AppearanceObject AppearanceCaption { get; }
    }

    public class GroupObjectInfoArgs : StyleObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle TextBounds { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public AppearanceObject AppearanceCaption { get; set; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; } = Locations.Top;
    }

    /// <summary>Lays out a group's caption: margins, text bounds and text size.</summary>
    public class SkinGroupObjectPainter : ObjectPainter
    {
        public SkinGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider) { Owner = owner; Provider = provider; }
        public IPanelControlOwner Owner { get; }
        public ISkinProvider Provider { get; }
        public void CalcCaption(GroupObjectInfoArgs info, Rectangle caption) => CalcCaptionElementsNormal(info, caption);
        protected virtual void CalcCaptionElementsNormal(GroupObjectInfoArgs info, Rectangle caption)
        {
            var s = CalcCaptionTextSize(info);
            CalcContentMargins(info, out int l, out int t, out int r, out int b);
            info.TextBounds = new Rectangle(caption.X + l, caption.Y + t, Math.Min(s.Width, Math.Max(0, caption.Width - l - r)), s.Height);
        }
        protected virtual Size CalcCaptionTextSize(GroupObjectInfoArgs info) =>
            info.AppearanceCaption.CalcTextSize(info.Cache, info.AppearanceCaption.GetStringFormat(GetTextOptions()), info.Caption, Math.Max(1, info.Bounds.Width - 8)).ToSize();
        protected virtual void CalcContentMargins(GroupObjectInfoArgs info, out int left, out int top, out int right, out int bottom)
        {
            // The margins are fixed here at 4 pixels left and right and 3 top and bottom for every
            // skin, and the provider is never read, whereas the library's skin painter takes them
            // from the active skin.
            left = right = 4; top = bottom = 3;
        }
        protected virtual TextOptions GetTextOptions() => Owner?.AppearanceCaption?.TextOptions ?? new TextOptions();
        protected bool IsVerticalCaption(GroupObjectInfoArgs info) => info.CaptionLocation == Locations.Left || info.CaptionLocation == Locations.Right;
    }
}
