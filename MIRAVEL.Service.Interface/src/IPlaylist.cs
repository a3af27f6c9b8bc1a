using System.Collections.Generic;

namespace MIRAVEL.Service.Interface
{
    /// <summary>
    /// Playlist ist das Playlist ohne Filmnamen 'startzeit_dauer_index_s|l|h.ts' 
    /// </summary>
    public interface IPlaylist
    {
        /// <summary>
        /// One line for each film.
        /// </summary>
        IList<IPlaylistLine> Lines { get; set; }


        /// <param name="aFileName">Dateiname Playlist der beim Hyperflow erzeugt wird</param>
        void LoadFromFile(string aFileName);

        /// <summary>
        /// objektweise wird nur dann verwendet wenn die playlist für die drittsoftware resp wsf manager
        /// </summary>
        bool IsObjektweise { get; }

        /// <summary>
        /// alle Playlistlines die für ein Objekt gliltig sind, auch die gegenrichtungfilme.
        /// Objekt kann Haltung, Abzweiger, Schacht oder Topfpunkt
        /// </summary>
        IList<IPlaylistLine> GetPlaylistlinesForObject(EPlaylistObjectType aObjectType, string aName, bool? aOnlyOppositeFilms = null);
    }



    /// <summary>
    /// eine Zeile in der Playlist entspricht genau einem Film
    /// </summary>
    public interface IPlaylistLine
    {
        string FileName { get; set; }
        long StartTime { get; set; }
        long EndTime { get; set; }
        EPlaylistObjectType ObjectType { get; set; }
        string ObjectName { get; set; }

        /// <summary>
        /// per Objekt wird bei jedem Objektstart bei 1 begonnen
        /// bei Richtungswechsel gleiche Filmnummer (nicht von detail und übersicht)
        /// nicht im original Playlist, ist res ein Äquivalent zur section.filmnumber
        /// </summary>
        int ObjectFilmCounter { get; set; }
        /// <summary>
        /// Marks a film recorded in the opposite direction. It keeps the same ObjectFilmCounter as
        /// the forward film.
        /// </summary>
        bool IsOppositeFilm { get; set; }


    }

}
