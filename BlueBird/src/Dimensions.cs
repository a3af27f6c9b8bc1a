/*
 * Pairs a frame width and height as two ints, and the constructor sets both at once.
 */
namespace BlueBird
{
    // Frame dimensions
    public struct Dimensions
    {
        public int width;
        public int height;

        public Dimensions(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }
}
