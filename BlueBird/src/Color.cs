namespace BlueBird
{
    // RGB color plus a transparency channel
    public struct Color
    {
        public byte r;
        public byte g;
        public byte b;
        public byte transparency;
    }
}
