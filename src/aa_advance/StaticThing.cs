/*
 * Helpers that write into one shared static Rectangle or Vector2 and return it. Both are structs,
 * so each caller gets its own copy of the values just written.
 */
namespace aa_advance
{
    public class StaticThing
    {
        public Microsoft.Xna.Framework.Rectangle Rectangle(int x, int y, int width, int height)
        {
            rect.X = x;
            rect.Y = y;
            rect.Width = width;
            rect.Height = height;
            return rect;
        }

        public Microsoft.Xna.Framework.Vector2 Vector2(float x, float y)
        {
            vect.X = x;
            vect.Y = y;
            return vect;
        }

        static Microsoft.Xna.Framework.Rectangle rect = new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0);
        static Microsoft.Xna.Framework.Vector2 vect = new Microsoft.Xna.Framework.Vector2(0,0);
    }
}
