/*
 * Draws a spinning wheel of five mode buttons and hands the chosen mode to the game, and defines
 * the rotating spoke-and-dot sprite used by the gameplay wheel. ModeSelection lowers a shared
 * angle offset every Update, and both Draw and the tap hit-test place buttons with the same circle
 * formula and that offset, so buttons are hit where they are drawn. A tap is stored on one frame
 * and acted on during the next, which sets GamePlay.Instance.ModeNumber and shows the level page.
 * RotatingCircle reads its on/off flag, direction and speed from GamePlay.Instance, and draws with
 * the textures in GamePlay.Instance._texture.
 */
#region

using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;


#endregion

namespace aa_advance
{
    public class ModeSelection : GameScreen
    {
        /// <summary>
        /// Label pairs, two per button: button k shows entries 2k and 2k+1 as an upper and a lower
        /// line, so the five buttons read Easy/Rush, Normal/Rush, Time/Rush, Bi/Directional and
        /// Speed/Rush.
        /// </summary>
        private readonly string[] _modeString =
        {
            "Easy", "Rush", "Normal", "Rush", "Time", "Rush", "Bi ", "Directional",
            "Speed", "Rush"
        };
        public Texture2D bigCircle;
        /// <summary>
        /// Angle in degrees (0, 72, 144, 216 or 288) of the button tapped, or -1 when no tap is
        /// pending.
        /// </summary>
        private int buttonClicked;
        /// <summary>
        /// Degrees added to every button angle; Update lowers it by one per frame, and the modulo
        /// keeps it within (-360, 0].
        /// </summary>
        private float extraRotation;
        private static ModeSelection _mode;

        /// <summary>
        /// Created on first access and then reused, so the wheel's rotation carries over between
        /// visits.
        /// </summary>
        public static ModeSelection Instance
        {
            get
            {
                if (_mode == null)
                {
                    _mode = new ModeSelection();
                }
                return _mode;
            }
        }

        public override void ReInitialize()
        {
            // Clears any tap left pending from an earlier visit, so the screen does not navigate
            // as soon as it opens.
            buttonClicked = -1;
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            // The texture array belongs to GamePlay and is shared. It is loaded only while its
            // first slot is empty, so textures that are already loaded are not loaded again.
            if (GamePlay.Instance._texture[0] == null)
            {
                for (var i = 0; i < GamePlay.Instance._texture.Length; i++)
                {
                    GamePlay.Instance._texture[i] = LoadAsset<Texture2D>("gamepage\\" + i);
                }
            }
            bigCircle =
                LoadAsset<Texture2D>("black_circle_extralarge");
            base.LoadContent();
        }

        public override void Update(GameTime gameTime)
        {
            // A tap recorded on the previous frame is handled here, not at once, so the Draw in
            // between shows that button's labels in red.
            if (buttonClicked != -1)
            {
                AudioManager.PlaySound("click");
                // Angles map to mode numbers 1 to 5. For example, 144/72 + 1 = 3.
                GamePlay.Instance.ModeNumber = buttonClicked/72 + 1;
                buttonClicked = -1;
                screenManager.setCurrentScreen(LevelPage.Instance, false, false);
            }
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                // Gestures other than taps are read and dropped.
                if (gesture.GestureType != GestureType.Tap)
                {
                    continue;
                }
                // A tap on the ad area, or a tap while a choice is pending, ends reading for this
                // frame, and any remaining gestures stay queued.
                if (screenManager.isClickOnAdd() || buttonClicked != -1)
                {
                    break;
                }
                // Each hit box is a 140 by 140 square centred on its button, found with the same
                // centre formula as Draw: radius 165 around (240, 400).
                for (var i = 0; i < 360; i += 72)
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
                // Only the first tap in a frame is tested, whether or not it hit a button.
                break;
            }
            extraRotation--;
            extraRotation %= 360;
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(MainPage.Instance._Background, Rectangle(0, 0, Device_Width, Device_Height),
                MainPage.Instance.backColor);
            for (var i = 0; i < 360; i += 72)
            {
                // Each spoke is a 200 by 2 strip anchored at its left middle on (240, 400).
                // Negating 180 degrees plus the angle turns the strip's direction into (-cos,
                // +sin), which points at the button centre x = 240 - 165cos, y = 400 + 165sin.
                spriteBatch.Draw(GamePlay.Instance._texture[4], Rectangle(240, 400, 200, 2), null, Color.White,
                    -(MathHelper.ToRadians(180) + MathHelper.ToRadians(i + extraRotation)),
                    Vector2(0, GamePlay.Instance._texture[4].Height/2), SpriteEffects.None, 0f);
            }
            int count = 0;
            for (var i = 0; i < 360; i += 72)
            {
                // The tapped button draws like the others, but its labels turn red for the one
                // frame before Update navigates away.
                if (buttonClicked == i)
                {
                    spriteBatch.Draw(bigCircle,
                        Vector2(
                            240 - 165*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)),
                            400 + 165*(float) Math.Sin(MathHelper.ToRadians(i + extraRotation))), null, Color.Black, 0f,
                        Vector2(bigCircle.Width/2, bigCircle.Height/2), 1f, SpriteEffects.None, 0f);
                    // The term -10 + (20 - width)/2 reduces to centre - width/2, which centres the
                    // text. For example, a 40-pixel-wide label starts 20 pixels left of the
                    // centre. The first line sits 15 pixels above the middle and the second 20
                    // pixels below it.
                    spriteBatch.DrawString(ArialFont, _modeString[count],
                        Vector2(
                            240 - 165*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count]).X)/2,
                            400 + 165 * ((float)Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count]).Y)/2 - 15),
                        Color.Red);
                    spriteBatch.DrawString(ArialFont, _modeString[count + 1],
                        Vector2(
                            240 - 165*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count + 1]).X)/2,
                            400 + 165 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count + 1]).Y)/2 + 20), Color.Red);
                }
                else
                {
                    spriteBatch.Draw(bigCircle,
                        Vector2(
                            240 - 165* (float) Math.Cos(MathHelper.ToRadians(i + extraRotation)),
                            400 + 165* (float) Math.Sin(MathHelper.ToRadians(i + extraRotation))), null, Color.Black, 0f,
                        Vector2(bigCircle.Width/2, bigCircle.Height/2), 1f, SpriteEffects.None, 0f);
                    spriteBatch.DrawString(ArialFont, _modeString[count],
                        Vector2(
                            240 - 165* (float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count]).X)/2,
                            400 + 165 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count]).Y)/2 - 15),
                        Color.White);
                    spriteBatch.DrawString(ArialFont, _modeString[count + 1],
                        Vector2(
                            240 - 165* (float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count + 1]).X)/2,
                            400 + 165 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                            (20 - ArialFont.MeasureString(_modeString[count + 1]).Y)/2 + 20), Color.White);
                }
                // Moves to the next label pair for the next button.
                count += 2;
            }
            base.Draw(gameTime);
        }
    }

    /// <summary>
    /// One spoke ending in a numbered dot, turned each update by the shared wheel speed.
    /// </summary>
    public class RotatingCircle : StaticThing
    {
        /// <summary>
        /// Static, so every instance draws its spoke from the same point. The dot's number and its
        /// hit box use the per-instance mycenter instead.
        /// </summary>
        public static Vector2 center;
        private static int width;
        private readonly int dotNumber;
        public bool goRight;
        public float radius;
        /// <summary>
        /// Angle in radians, converted from degrees in the constructor.
        /// </summary>
        private float rotation;
        /// <summary>
        /// Multiplies the number's colour, so the default of 0 draws the number fully transparent.
        /// </summary>
        private readonly float transparency = 0;
        public Vector2 mycenter;

        public RotatingCircle(float radius, float rotation, int dotNumber = 0, float transParency = 0f)
        {
            this.rotation = MathHelper.ToRadians(rotation);
            this.radius = radius;
            this.dotNumber = dotNumber;
            transparency = transParency;
        }

        public void Update()
        {
            if (GamePlay.Instance.isUpdateCircle)
            {
                // wheelSpeed is in degrees per update and is multiplied by clockwise. The modulo
                // keeps the angle within (-2π, 2π).
                rotation -= GamePlay.Instance.clockwise*MathHelper.ToRadians(GamePlay.Instance.wheelSpeed);
                rotation %= MathHelper.ToRadians(360);
            }
        }

        public void Draw(SpriteBatch spriteBatch)
        {
            // The strip's width equals radius, so the spoke reaches exactly from center to the
            // dot, turned with the same -(180° + angle) rule as the mode wheel.
            spriteBatch.Draw(GamePlay.Instance._texture[5], Rectangle((int) center.X, (int) center.Y, (int) radius,
                GamePlay.Instance._texture[5].Height), null, Color.White,
                -(MathHelper.ToRadians(180) + rotation),
                Vector2(0, GamePlay.Instance._texture[5].Height/2), SpriteEffects.None, 0f);
            spriteBatch.Draw(GamePlay.Instance._texture[0],
                Vector2(center.X - radius* (float) Math.Cos(rotation),
                    center.Y + radius* (float) Math.Sin(rotation)),
                null, Color.White, 0f,
                Vector2(GamePlay.Instance._texture[0].Width/2,
                    GamePlay.Instance._texture[0].Height/2), 1f,
                SpriteEffects.None, 0f);
            // Scale 0.7 is used both when measuring and when drawing, so the number is centred in
            // a 20 by 20 box around the dot.
            spriteBatch.DrawString(ScreenManager.ArialFont, dotNumber.ToString(),
                Vector2(
                    mycenter.X - radius* (float) Math.Cos(rotation) - 10 +
                    (20 - 0.7f*ScreenManager.ArialFont.MeasureString(dotNumber.ToString()).X)/2,
                    mycenter.Y + radius* (float) Math.Sin(rotation) - 10 +
                    (20 - 0.7f*ScreenManager.ArialFont.MeasureString(dotNumber.ToString()).Y)/2), Color.White*transparency,
                0f,
                Vector2(0, 0), 0.7f,
                SpriteEffects.None, 0f);
        }

        public Rectangle ReturnRectangle()
        {
            // A 20 by 20 box whose top-left corner is at the dot's position relative to mycenter.
            return Rectangle((int) (mycenter.X - radius* (float) Math.Cos(rotation)),
                (int) (mycenter.Y + radius* (float) Math.Sin(rotation)), 20, 20);
        }
    }
}
