/*
 * Plain holder for one playlist entry. When a field is absent, Playlist leaves an empty file and
 * object name, zero times, NO_OBJECT, no opposite-film flag and counter 1.
 */
using MIRAVEL.Service.Interface;

namespace MIRAVEL.Service
{
    public class PlaylistLine : IPlaylistLine
    {
        public string FileName { get; set; }

        public long StartTime { get; set; }

        public long EndTime { get; set; }

        public EPlaylistObjectType ObjectType { get; set; }

        public string ObjectName { get; set; }

        public int ObjectFilmCounter { get; set; }

        public bool IsOppositeFilm { get; set; }
    }
}
