/*
 * Runs the title screen. Two spinning buttons lead to the classic mode wheel or to the challenge
 * levels, and three icons toggle sound and music or ask for a review. The class also holds the
 * static settings and per-mode level progress that other screens read. GetScoreList loads them
 * from the local database through DatabaseHelperClass. storeLevelAndTotalScore and
 * storeClearLevelValue write them back using GamePlay or ChallengeGamePlay state and
 * isChallenge_Mode, with mode number 6 standing for challenge. The write paths catch and ignore
 * database errors, so the in-memory values still change.
 */
#region

using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using aa_advance.Helpers;
using DBHelper;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using TweenEngine;
using Color = Microsoft.Xna.Framework.Color;

#endregion

namespace aa_advance
{
    internal sealed class MainPage : GameScreen
    {
        private const int numberOfButton = 1;

        private const string ConnectionString = "isostore:/MyDB.sdf";

        public static Random random = new Random();

        /// <summary>
        /// Stored settings: slot 0 is sound, 1 music, 2 review and 3 launch. Draw picks textures 4
        /// or 5 and 8 or 9 from slots 0 and 1, so those two slots must stay 0 or 1.
        /// </summary>
        public static int[] settingArray = new int[5];

        /// <summary>
        /// Level reached in each mode: slots 0 to 4 hold modes 1 to 5, and slot 5 holds challenge
        /// mode.
        /// </summary>
        public static int[] LevelNumber = new int[6];

        public static int TotalScoreUpdate;
        public static bool isSettingButton;
        private static MainPage mainPage;

        private readonly int Buttons_gap = 17;

        /// <summary>
        /// Pulses between 0.7 and 0.8 in UpdatePlayButton.
        /// </summary>
        private float buttonScale;

        /// <summary>
        /// Tint for the shared background. Other screens draw _Background with this colour too.
        /// </summary>
        public Color backColor;
        public Texture2D _Background;
        public Texture2D[] _textures = new Texture2D[10];
        private Texture2D bigCircle;
        private float extraRotation;

        /// <summary>
        /// Two label pairs, one for the Classic button and one for the Challenge button.
        /// </summary>
        private readonly string[] _modeString = {"Classic", "Mode", "Challenge", "Mode"};

        private int buttonGap;
        private int About_HelpImageButton_Width;
        private bool Increase;

        public static bool isChallenge_Mode;
        internal static bool isGameSummaryPage;
        private int X_gap;
        private readonly int Y_gap = 155;

        /// <summary>
        /// Private, so the only instance is the one Instance creates. Text is drawn larger for
        /// English (1.2) than for other languages (0.8).
        /// </summary>
        private MainPage()
        {
            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    Text_Scaling = 1.2f;
                    break;
                case ScreenManager.Language.NonEnglish:
                    Text_Scaling = 0.8f;
                    break;
            }
            myGestureType = GestureType.Tap;
            isBottomAddAvailable = false;
        }

        public static MainPage Instance
        {
            get
            {
                if (mainPage == null)
                {
                    mainPage = new MainPage();
                }
                return mainPage;
            }
        }

        public override void Initialize()
        {
            TotalScoreUpdate = 0;
            FeedbackHelper.Default.Initialise(false);
            base.Initialize();
        }

        public override void ReInitialize()
        {
            AudioManager.StopMusic();
            isChallenge_Mode = false;
            isSettingButton = true;
            // Centres a Button_Width-wide button. buttonGap splits the space left after four
            // 95-pixel icons into five equal gaps, for example (480 - 380) / 5 = 20 on a 480-wide
            // screen.
            X_gap = (Device_Width - Button_Width)/2;
            About_HelpImageButton_Width = 95;
            buttonGap = (Device_Width - 4*About_HelpImageButton_Width)/5;
            isGameSummaryPage = false;
            GetTotalScore();
            backColor = new Color(247, 245, 233);
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            // Loads MainPage\0 to MainPage\9 into the ten slots. Draw uses slots 1, 2, 4, 5, 8 and
            // 9.
            for (var i = 0; i < _textures.Length; i++)
            {
                _textures[i] = LoadAsset<Texture2D>("MainPage\\" + i);
            }
            _Background = LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\Bg");
            bigCircle = LoadAsset<Texture2D>("black_circle_extralarge");
            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(Instance._Background, Rectangle(0, 0, Device_Width, Device_Height), backColor);
            spriteBatch.Draw(_textures[1], new Vector2((Device_Width - _textures[1].Width)/2, 20), Color.White);
            spriteBatch.DrawString(ArialFont, "Advance",
                new Vector2((Device_Width - ArialFont.MeasureString("Advance").X)/2, 300), Color.Black);
            var count = 0;
            // Two buttons half a turn apart, at radius 80 around (240, 480). They use the same
            // label-centring formula as ModeSelection, with one line above the middle and one
            // below.
            for (var i = 0; i < 360; i += 180)
            {
                spriteBatch.Draw(bigCircle,
                    Vector2(
                        240 - 80*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)),
                        480 + 80* (float) Math.Sin(MathHelper.ToRadians(i + extraRotation))), null, Color.Black, 0f,
                    Vector2(bigCircle.Width/2, bigCircle.Height/2), 1f, SpriteEffects.None, 0f);
                spriteBatch.DrawString(ArialFont, _modeString[count],
                    Vector2(
                        240 - 80* (float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                        (20 - ArialFont.MeasureString(_modeString[count]).X)/2,
                        480 + 80 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                        (20 - ArialFont.MeasureString(_modeString[count]).Y)/2 - 15),
                    Color.White);
                spriteBatch.DrawString(ArialFont, _modeString[count + 1],
                    Vector2(
                        240 - 80*(float) Math.Cos(MathHelper.ToRadians(i + extraRotation)) - 10 +
                        (20 - ArialFont.MeasureString(_modeString[count + 1]).X)/2,
                        480 + 80 * ((float) Math.Sin(MathHelper.ToRadians(i + extraRotation))) - 10 +
                        (20 - ArialFont.MeasureString(_modeString[count + 1]).Y)/2 + 20), Color.White);
                count += 2;
            }
            // The sound and music icons pick their texture by setting value; for example,
            // settingArray[1] = 1 selects slot 9. The third icon is the review button.
            spriteBatch.Draw(_textures[4 + settingArray[0]], Vector2(220, 700), Color.Black);
            spriteBatch.Draw(_textures[8 + settingArray[1]], Vector2(300, 700), Color.Black);
            spriteBatch.Draw(_textures[2], Vector2(380, 700), Color.Black);
            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            // The rotation advances before input is read, so the hit boxes and the following Draw
            // use the same angle.
            extraRotation--;
            extraRotation %= 360;
            UpdatePlayButton();
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                // No gesture type check is made in this loop, and every queued gesture is tested
                // in the same frame.
                if (screenManager.isClickOnAdd())
                {
                    break;
                }
                for (var count = 0; count < 360; count += 180)
                {
                    if (
                        screenManager.checkPoints(Rectangle(
                            (int) (240 - 80*(float) Math.Cos(MathHelper.ToRadians(count + extraRotation)) -
                                   (45 + 25)),
                            (int) (480 + 80 * ((float) Math.Sin(MathHelper.ToRadians(count + extraRotation))) - 70), 140,
                            140)))
                    {
                        // count is 0 or 180, which gives 0 for Classic and 1 for Challenge.
                        switch (count/180)
                        {
                            case 0:
                                AudioManager.PlaySound("click");
                                UpdateButtons(0);
                                break;
                            case 1:
                                AudioManager.PlaySound("click");
                                // Set before the screen switch, so the store methods below save
                                // progress as mode 6.
                                isChallenge_Mode = true;
                                screenManager.setCurrentScreen(LevelPage.Instance, false, false);
                                break;
                        }
                        break;
                    }
                }
                for (var count = 0; count < 3; count++)
                {
                    // The icons sit 80 pixels apart from x = 220 at y = 700 and are tested as 60
                    // by 60 areas. They map to UpdateButtons 5 (sound), 6 (music) and 1 (review).
                    if (screenManager.checkPoints(Vector2(220 + count*80, 700), 60, 60))
                    {
                        switch (count)
                        {
                            case 0:
                                AudioManager.PlaySound("click");
                                UpdateButtons(5);
                                break;
                            case 1:
                                AudioManager.PlaySound("click");
                                UpdateButtons(6);
                                break;
                            case 2:
                                AudioManager.PlaySound("click");
                                UpdateButtons(1);
                                break;
                        }
                    }
                }
            }
            base.Update(gameTime);
        }

        private void UpdatePlayButton()
        {
            // The scale moves 0.005 per frame, so each rise or fall between 0.7 and 0.8 takes 20
            // frames. Reaching a bound clamps the value and reverses the direction.
            if (Increase)
            {
                if (buttonScale < 0.8f)
                {
                    buttonScale += 0.005f;
                }
                else
                {
                    buttonScale = 0.8f;
                    Increase = false;
                }
            }
            else
            {
                if (buttonScale > 0.7f)
                {
                    buttonScale -= 0.005f;
                }
                else
                {
                    buttonScale = 0.7f;
                    Increase = true;
                }
            }
        }

        public void drawButtonsAndTexts()
        {
            // Every entry is centred in the same Button_Width by Button_Height area at (X_gap,
            // Y_gap + 80). Text_Scaling is applied both to the measurement and to the draw.
            for (var count = 0; count < wordsList.Count; count++)
            {
                spriteBatch.DrawString(gameFont, wordsList[count],
                    Vector2(
                        X_gap +
                        (Button_Width - Text_Scaling*gameFont.MeasureString(wordsList[count]).X)/2,
                        Y_gap + 80 +
                        0 +
                        (Button_Height - Text_Scaling*gameFont.MeasureString(wordsList[count]).Y)/2), Color.Black, 0f,
                    Vector2(0, 0), Text_Scaling, SpriteEffects.None, 1f);
            }
        }

        public void UpdateButtons(int buttonNumber)
        {
            switch (buttonNumber)
            {
                case 0:
                    screenManager.setCurrentScreen(ModeSelection.Instance, false, false);
                    break;
                case 1:
                    // Errors from the review request are swallowed, so a failed request leaves the
                    // screen running.
                    try
                    {
                        FeedbackHelper.Default.Review();
                    }
                    catch
                    {
                    }
                    break;
                case 2:
                    try
                    {
                        ShareLink();
                    }
                    catch
                    {
                    }
                    break;

                case 5:
                    // Toggles sound between 0 and 1 and writes the new value to setting 0 first.
                    // The in-memory value flips even if that write fails, because UpdateInfo
                    // catches errors.
                    switch (settingArray[0])
                    {
                        case 0:
                            UpdateInfo(0, "1");
                            settingArray[0] = 1;
                            break;
                        case 1:
                            UpdateInfo(0, "0");
                            settingArray[0] = 0;
                            break;
                    }
                    break;
                case 6:
                    switch (settingArray[1])
                    {
                        case 0:
                            UpdateInfo(1, "1");
                            settingArray[1] = 1;
                            // Switching music to 1 also stops the track that is playing now.
                            // Switching back to 0 does not start music here.
                            AudioManager.StopMusic();
                            break;
                        case 1:
                            UpdateInfo(1, "0");
                            settingArray[1] = 0;
                            break;
                    }
                    break;
                case 3:
                    break;
                case 4:
                    break;
            }
        }

        private async void ShareLink()
        {
        }

        /// <summary>
        /// infoToUpdate selects the setting: 0 for sound and 1 for music, as the callers above pass
        /// it. Any database exception is dropped.
        /// </summary>
        public void UpdateInfo(int infoToUpdate, string updatedValue)
        {
            try
            {
                var objDBClass = new DatabaseHelperClass();
                objDBClass.UpdateInfo(infoToUpdate, updatedValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads level progress and settings from the database. Unlike the store methods, it does
        /// not catch exceptions.
        /// </summary>
        public static void GetScoreList()
        {
            IList<tblScore> lScore = null;
            IList<tblMode> lMode = null;
            var objDBClass = new DatabaseHelperClass();
            lMode = objDBClass.ReadModeInformation();
            lScore = objDBClass.ReadTableScoreInformation();
            if (lMode.Count > 0)
            {
                for (var count = 0; count < lMode.Count; count++)
                {
                    // ModeNumber is 1-based, so a row for mode 6 fills slot 5, the challenge
                    // level.
                    LevelNumber[lMode[count].ModeNumber - 1] = lMode[count].Level;
                }
            }
            if (lScore.Count > 0)
            {
                // Only the first score row is read. An empty string in a column means 0; otherwise
                // the text is parsed as an integer.
                if (lScore[0].Sound != "")
                {
                    settingArray[0] = Convert.ToInt32(lScore[0].Sound);
                }
                else settingArray[0] = 0;
                if (lScore[0].Music != "")
                {
                    settingArray[1] = Convert.ToInt32(lScore[0].Music);
                }
                else settingArray[1] = 0;
                if (lScore[0].Review != "")
                {
                    settingArray[2] = Convert.ToInt32(lScore[0].Review);
                }
                else settingArray[2] = 0;
                if (lScore[0].Launch != "")
                {
                    settingArray[3] = Convert.ToInt32(lScore[0].Launch);
                }
                else settingArray[3] = 0;
            }
            else
            {
                // With no score row, defaults are written: level 1 for the five modes, level 5 for
                // challenge, and 0 for every setting. These defaults also replace any levels just
                // read from mode rows.
                LevelNumber[0] = 1;
                LevelNumber[1] = 1;
                LevelNumber[2] = 1;
                LevelNumber[3] = 1;
                LevelNumber[4] = 1;
                LevelNumber[5] = 5;
                settingArray[0] = 0;
                settingArray[1] = 0;
                settingArray[2] = 0;
                settingArray[3] = 0;
            }
        }

        private void GetTotalScore()
        {
            TotalScoreUpdate = 0;
        }

        public static void storeLevelAndTotalScore()
        {
            try
            {
                var objDBClass = new DatabaseHelperClass();
                // Challenge progress is saved as mode 6 from LevelNumber[5]. Other modes save
                // their own slot; for example, ModeNumber 3 writes LevelNumber[2].
                if (isChallenge_Mode)
                {
                    objDBClass.UpdateLevelPerMode(6, LevelNumber[5]);
                }
                else
                {
                    objDBClass.UpdateLevelPerMode(GamePlay.Instance.ModeNumber,
                        LevelNumber[GamePlay.Instance.ModeNumber - 1]);
                }
            }
            catch
            {
            }
        }

        public void drawSetting()
        {
        }

        public void updateSetting()
        {
            // Two 95-pixel squares at y = 650: the left one flips the sound setting, and the right
            // one calls ResetGame. Both set isSettingButton. Unlike UpdateButtons(5), this flip is
            // not written to the database.
            if (screenManager.checkPoints(Rectangle(160, 650, About_HelpImageButton_Width, About_HelpImageButton_Width)))
            {
                if (settingArray[0] == 0)
                {
                    settingArray[0] = 1;
                    isSettingButton = true;
                }
                else
                {
                    settingArray[0] = 0;
                    isSettingButton = true;
                }
            }
            else if (screenManager.checkPoints(Rectangle(250, 650, About_HelpImageButton_Width,
                About_HelpImageButton_Width)))
            {
                ResetGame();
                isSettingButton = true;
            }
        }

        public void drawAbout_HelpImage()
        {
            if (isSettingButton)
            {
                for (var i = 0; i < 4; i++)
                {
                }
            }
            else if (!isSettingButton)
                drawSetting();
        }

        public static void ResetGame()
        {
        }

        public static void storeStarAndLevelScore()
        {
        }

        public static void storeClearLevelValue()
        {
            try
            {
                // Records a cleared level as a star row of level number, true and mode. Challenge
                // uses ChallengeGamePlay's level with mode 6; otherwise GamePlay's level and the
                // current mode are used. Errors are ignored.
                if (isChallenge_Mode)
                {
                    var objDBClass = new DatabaseHelperClass();
                    objDBClass.Insert(new tblStar(ChallengeGamePlay.levelNumber, true, 6));
                }
                else
                {
                    var objDBClass = new DatabaseHelperClass();
                    objDBClass.Insert(new tblStar(GamePlay.levelNumber, true, GamePlay.Instance.ModeNumber));
                }
            }
            catch
            {
            }
        }

        private static void CreateNewRow()
        {
        }

        public static void storeCoinForLevel()
        {
        }
    }
}
