/*
 * A singleton screen that paints a black full-screen backdrop and stacks one heading and several
 * text lines, each centred horizontally. Its text scale and spacing are set once, per language, in
 * the constructor. Draw treats entry 0 of wordsList as the heading and every later entry as a body
 * line placed below it. Update reads and discards queued touch gestures before handing control to
 * the base screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using aa_advance;

namespace aa_advance
{
    sealed class About : GameScreen
    {
        private About()
        {
            // set text size for each language
            switch (ScreenManager.language)
            {
                // Both language cases set all four spacing values. For any other language value,
                // InitialGap and both scales stay 0, and gapBetweenHeadingAndSimpleText keeps its
                // field default of 30.
                case ScreenManager.Language.English:
                    InitialGap = 50;
                    MainHeadingScaling = .8f;
                    simpleTextScaling = .5f;
                    gapBetweenHeadingAndSimpleText = 60;
                    break;
                case ScreenManager.Language.NonEnglish:
                    gapBetweenHeadingAndSimpleText = 60;
                    MainHeadingScaling = .9f;
                    simpleTextScaling = .6f;
                    InitialGap = 50;
                    break;
            }
        }
        private int InitialGap;
        private float MainHeadingScaling;
        private float simpleTextScaling;
        /// <summary>
        /// This default of 30 is overwritten by 60 in both constructor cases.
        /// </summary>
        private int gapBetweenHeadingAndSimpleText = 30;
        private int gapBetweenSimpleTexts = 10;
        private int backgrndX;
        private int backgrndY;
        private int backgroundWidth = 400;
        private int backgroundHeight = 600;

        /// <summary>
        /// It is created lazily by Instance, so the language-dependent values are fixed at first
        /// access.
        /// </summary>
        private static About about;
        public static About Instance
        {
            get
            {
                if (about == null)
                {
                    about = new About();
                }

                return about;
            }
        }

        public override void ReInitialize()
        {
            base.ReInitialize();
        }
        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Begin();

            // This first batch fills the whole device area with black before any text is drawn.
            spriteBatch.Draw(ScreenManager.blank, Rectangle(0, 0, Device_Width, Device_Height),

                             Color.Black);
            spriteBatch.End();
            spriteBatch.Begin();
            // Centring subtracts half the scaled width from the screen middle. For example, a 480
            // wide screen and a 300 wide heading at scale 0.8 give x = 240 - 120 = 120. wordsList
            // must hold at least one entry.
            spriteBatch.DrawString(gameFont, wordsList[0], Vector2(Device_Width / 2 - MainHeadingScaling * gameFont.MeasureString(wordsList[0]).X / 2, InitialGap), Color.White, 0, Vector2(0, 0), MainHeadingScaling, SpriteEffects.None, 1.0f);

            for (int i = 0; i < wordsList.Count - 1; i++)
            {
                // For English with a heading height of 100 and a line height of 40, line i=0 lands
                // at y = 50+80+60 = 190 and line i=1 at 190+20+10 = 220.
                spriteBatch.DrawString(gameFont, wordsList[i + 1], Vector2(Device_Width / 2 - simpleTextScaling * gameFont.MeasureString(wordsList[i + 1]).X / 2,
                                       InitialGap + MainHeadingScaling * (gameFont.MeasureString(wordsList[0]).Y) + gapBetweenHeadingAndSimpleText + i * (simpleTextScaling * gameFont.MeasureString(wordsList[i + 1]).Y) + i * gapBetweenSimpleTexts),
                                       Color.White, 0, Vector2(0, 0), simpleTextScaling, SpriteEffects.None, 1.0f);
            }
            spriteBatch.End();
            base.Draw(gameTime);
        }
        public override void Update(GameTime gameTime)
        {
            // Draining the queue leaves gesture holding only the last gesture read.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
            }
            base.Update(gameTime);
        }
    }
}
