namespace BlueBird
{
    // Position in current overlay-space
    public struct Position
    {
        public float x;
        public float y;
    }
}
