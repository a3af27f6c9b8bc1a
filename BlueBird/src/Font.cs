namespace BlueBird
{
    // Font color and size
    public struct Font
    {
        public Color color;
        public int fontSize;
    }
}
