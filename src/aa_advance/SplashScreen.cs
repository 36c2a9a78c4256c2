/*
 * Singleton splash screen. Its LoadContent loads the sounds, music and logo, and Draw stretches
 * the logo over the device area. After a fixed number of update ticks it hands control to the
 * gameplay screens through the screen manager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace aa_advance
{
    sealed class SplashScreen:GameScreen
    {
        int progressvalue = 0;
        Texture2D Logo;
        public static bool isSplash = false;
        static SplashScreen splashScreen;

        SplashScreen()
        {
        }

        public static SplashScreen Instance
        {
            get
            {
                if(splashScreen == null)
                {
                    splashScreen = new SplashScreen();
                }
                return splashScreen;
            }
        }

        // loading all textures of this screen
        public override void LoadContent()
        {
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);

            Logo = LoadAsset<Texture2D>("logo");

            base.LoadContent();
        }

    // draw the logo over the whole screen
    public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(Logo, Rectangle(0,0,Device_Width, Device_Height), Color.White);
            base.Draw(gameTime);
        }
        public override void Update(GameTime gameTime)
        {
            // The counter grows by 6 per tick, so it reaches 480 after 80 updates, about 2.7
            // seconds at the 30 updates per second that Start sets.
            if (progressvalue < 480)
                progressvalue += 6;
            else
            {

                // Both gameplay screens go through setCurrentScreen, so each one is added and
                // loaded. GamePlay is set last, so it stays as the current screen. Resetting the
                // counter makes a later visit wait the full time again.
                isSplash = true;
                ChallengeGamePlay.levelNumber = 1;
                screenManager.setCurrentScreen(ChallengeGamePlay.Instance);
                GamePlay.levelNumber = 1;
                screenManager.setCurrentScreen(GamePlay.Instance);

                progressvalue = 0;
            }
            base.Update(gameTime);
        }

    }
}
