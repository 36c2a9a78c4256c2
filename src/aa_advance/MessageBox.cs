/*
 * Shows a two-button overlay, resume and home, spinning around (240, 400) over the shared
 * background, with a spoke to each icon. As on the mode wheel, a tap inside a 140-pixel box stores
 * the button's angle, and the next Update acts on it. Resume calls screenManager.swapScreen and
 * then shows GameSummary when MainPage.isGameSummaryPage is set. Home makes MainPage the current
 * screen.
 */
#region

using System;
using aa_advance.Helpers;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Color = Microsoft.Xna.Framework.Color;

#endregion

namespace aa_advance
{
    public enum messageState
    {
    }

    internal sealed class MessageBox : GameScreen
    {
        private readonly Texture2D[] Button = new Texture2D[2];
        private readonly Texture2D[] _texture = new Texture2D[2];
        private readonly int[] button = {5, 8, 10, 6};
        private int clickedButton;
        private int buttonClicked;
        private float extraRotation;
        public messageState drawMessageOn;
        public static int leftGap = 0;
        private static MessageBox messageBox;

        /// <summary>
        /// Ads are enabled at both top and bottom. The text scale is 0.75 for either language.
        /// </summary>
        private MessageBox()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = true;
            myGestureType = GestureType.Tap;
            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    Text_Scaling = 0.75f;
                    break;
                case ScreenManager.Language.NonEnglish:
                    Text_Scaling = 0.75f;
                    break;
            }
        }

        public static MessageBox Instance
        {
            get
            {
                if (messageBox == null)
                {
                    messageBox = new MessageBox();
                }
                return messageBox;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void ReInitialize()
        {
            leftGap = Device_Width;
            // Clears a pending tap, so reopening the overlay does not act on an old choice.
            buttonClicked = -1;
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            _texture[0] = LoadAsset<Texture2D>("play");
            _texture[1] = LoadAsset<Texture2D>("home");
            base.LoadContent();
        }

        public override void SetAdRectangle()
        {
            // The ad area is a 50-pixel strip across the top of the screen.
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(MainPage.Instance._Background, Rectangle(0, 0, Device_Width, Device_Height),
                MainPage.Instance.backColor);
            var count = 0;
            // Two items at 0 and 180 degrees plus the shared rotation: _texture[0] (play) and
            // _texture[1] (home). Each gets its own spoke, turned as in ModeSelection.
            for (var i = 0; i < 360; i += 180)
            {
                spriteBatch.Draw(GamePlay.Instance._texture[4], Rectangle(240, 400, 200, 2), null, Color.White,
                    -(MathHelper.ToRadians(180) + MathHelper.ToRadians(i + extraRotation)),
                    Vector2(0, GamePlay.Instance._texture[4].Height/2), SpriteEffects.None, 0f);
                spriteBatch.Draw(_texture[count],
                    Vector2(
                        240 - 165*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)),
                        400 + 165*(float) Math.Sin(MathHelper.ToRadians(i + extraRotation))), null, Color.White, 0f,
                    Vector2(_texture[count].Width/2, _texture[count].Height/2), 1f, SpriteEffects.None, 0f);
                count++;
            }
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            if (buttonClicked != -1)
            {
                AudioManager.PlaySound("click");
                // The stored angle is 0 or 180, so dividing by 180 gives 0 (resume) or 1 (home);
                // case 2 in UpdateButtons is never reached from a tap.
                UpdateButtons(buttonClicked/180);
                buttonClicked = -1;
            }
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                // Gestures other than myGestureType, which the constructor sets to Tap, are read
                // and dropped.
                if (gesture.GestureType != myGestureType)
                {
                    continue;
                }
                // Only the first matching tap in a frame is tested. A tap on an ad, or a tap while
                // a choice is pending, stops reading for this frame.
                if (screenManager.isClickOnAdd() || buttonClicked != -1)
                {
                    break;
                }
                for (var i = 0; i < 360; i += 180)
                {
                    if (
                        screenManager.checkPoints(Rectangle(
                            (int) (240 - 165*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 70),
                            (int) (400 + 165 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 70), 140,
                            140)))
                    {
                        buttonClicked = i;
                        break;
                    }
                }
                break;
            }
            extraRotation--;
            extraRotation %= 360;
            base.Update(gameTime);
        }

        public void UpdateButtons(int buttonNumber)
        {
            switch (buttonNumber)
            {
                case 0:
                    // When the summary flag is set, swapScreen runs first and GameSummary is then
                    // made current. Otherwise swapScreen alone decides the next screen.
                    if (MainPage.isGameSummaryPage == true)
                    {
                        screenManager.swapScreen();
                        screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                    }
                    else
                    {
                        screenManager.swapScreen();
                    }
                    break;
                case 1:
                    screenManager.setCurrentScreen(MainPage.Instance, false, false);
                    break;
                // Swaps back, then reinitialises GamePlay so that play starts over.
                case 2:
                    screenManager.swapScreen();
                    GamePlay.Instance.ReInitialize();
                    break;
            }
        }
    }
}
