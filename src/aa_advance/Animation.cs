/*
 * Steps a frame index from startIndex toward endIndex at a fixed pace. Each Update call either
 * counts delay up or, once delay reaches maxDelay, resets it and advances startIndex by one,
 * stopping at endIndex. Draw renders nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace aa_advance
{
    class Animation : GameScreen
    {
        public int numberOfIndex;
        public int delay;
        public int x;
        public int y;
        public int startIndex;
        public int endIndex;
        int maxDelay;

        int marbleType;
        
        public Animation(int x, int y, int startIndex, int endIndex, int MaxDelay = 5)
        {
            this.startIndex = startIndex;
            this.endIndex = endIndex;
            this.x = x;
            this.y = y;
            maxDelay = MaxDelay;
           
        }

        public void  Draw(SpriteBatch spriteBatch)
        {

           
        }

        public  void Update(int index)
        {

            // With the default MaxDelay of 5, calls one to five raise delay to 5 and the sixth
            // call advances the frame, so each frame lasts six calls.
            if (delay < maxDelay)
            {
                delay++;
                return;
            }

            delay = 0;
            if (startIndex < endIndex)
            {

                startIndex++;
            }


        }
    }
}
