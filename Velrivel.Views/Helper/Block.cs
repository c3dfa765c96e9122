/*
 * Holds a rectangle's position as a row and column and its size as a width and height, all
 * integers that the constructor sets together.
 */
namespace Velrivel.Views.Helper
{
    public class Block
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public Block(int row, int column, int width, int height)
        {
            this.Row = row;
            this.Column = column;
            this.Width = width;
            this.Height = height;
        }
    }
}
