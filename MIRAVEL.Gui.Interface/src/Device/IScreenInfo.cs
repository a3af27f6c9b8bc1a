// ReSharper disable InconsistentNaming 
namespace MIRAVEL.Gui.Interface.Device
{
    /// <summary>
    /// Per-screen values named after the GetDeviceCaps indices of Windows GDI.
    /// </summary>
    public interface IScreenInfo
    {
        int DRIVERVERSION { get; }
        int TECHNOLOGY { get; }
        /// <summary>
        /// HORZSIZE and VERTSIZE are the physical size in millimetres, while HORZRES and VERTRES
        /// count pixels.
        /// </summary>
        int HORZSIZE { get; }
        int VERTSIZE { get; }
        int HORZRES { get; } // Auflösung des Bildschirms
        int VERTRES { get; }
        int BITSPIXEL { get; }
        int PLANES { get; }
        int NUMBRUSHES { get; } // Zahl der verfügbaren Farbpinsel
        int NUMPENS { get; } // Zahl der verfügbaren Farbstifte
        int NUMMARKERS { get; } // Anzahl der verfügbaren Farbmarkierer
        int NUMFONTS { get; } // Zahl der verfügbaren Schriftarten
        int NUMCOLORS { get; } // Zahl der verfügbaren Farben
        int PDEVICESIZE { get; } // für zukünftige Benutzung reserviert
        int CURVECAPS { get; } // Fähigkeiten bezüglich des Zeichnen von Kurven
        int LINECAPS { get; } // Fähigkeiten bezüglich linearer Bildelemente
        int POLYGONALCAPS { get; } // Fähigkeiten bezüglich der Elemente
        int TEXTCAPS { get; } // Fähigkeiten bezüglich der Texte/Schriften
        int CLIPCAPS { get; }
        int RASTERCAPS { get; } // Fähigkeiten bezüglich des Rasterbilds
        int ASPECTX { get; }
        int ASPECTY { get; }
        int ASPECTXY { get; }
        int SHADEBLENDCAPS { get; } // Fähigkeiten bezüglich des Farbverlaufs
        /// <summary>
        /// Pixels per logical inch; 96 means 100 percent scaling, and 144 means 150 percent.
        /// </summary>
        int LOGPIXELSX { get; } // Horizontale und vertikale Ausdehnung eines Logischen Zolls
        int LOGPIXELSY { get; }
        int SIZEPALETTE { get; } // Zahl der vom Gerät unterstützten Einträge in der logischen Palette
        int NUMRESERVED { get; } // Anzahl der reservierten Farben in der Farbpalette
        int COLORRES { get; }
        /// <summary>
        /// The PHYSICAL and SCALINGFACTOR values are only meaningful for printers and are usually 0
        /// for a display.
        /// </summary>
        int PHYSICALWIDTH { get; } // Breite und Höhe der physikalischen Seite
        int PHYSICALHEIGHT { get; } // Breite und Höhe der physikalischen Seite
        int PHYSICALOFFSETX { get; } // gibt den von 0 beginnenden, nutzbaren Bereich an
        int PHYSICALOFFSETY { get; } // gibt den von 0 beginnenden, nutzbaren Bereich an
        int SCALINGFACTORX { get; } // Skalierung
        int SCALINGFACTORY { get; }
        int VREFRESH { get; } // Wiederholfrequenz im Hertz
        /// <summary>
        /// Under display scaling the desktop resolution can exceed HORZRES and VERTRES, which makes
        /// it useful for finding the scale factor.
        /// </summary>
        int DESKTOPVERTRES { get; } // Abmessungen des Ausgabebereichs im Pixel
        int DESKTOPHORZRES { get; }
        int BLTALIGNMENT { get; }
    }
}
