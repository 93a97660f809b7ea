namespace MyChatXtraGrid
{
    /// <summary>
    /// Measured size of one piece of a chat cell.
    /// </summary>
    public class SizeInto
    {
        public int Width;
        public int Height;

        public SizeInto(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }

    /// <summary>
    /// Place of one piece of a chat cell: offset from the content origin and its size.
    /// </summary>
    public class AxisInto
    {
        public int x;
        public int y;
        public int Width;
        public int Height;
    }
}
