/*
 * Shows the end-of-level screen after a round, with a success or failure banner, a centre button
 * and three setting icons, and decides what happens next. ReInitialize reads the static
 * isLevelComplete flag to pick the banner and sound, so the caller must set that flag before the
 * screen is shown. Each Update first acts on a choice stored on an earlier frame in
 * IsHomeNextClicked and buttonClicked, then reads new taps that store the next choice. A failed
 * challenge round needs no tap: Update waits, shrinks the failure banner and then retries the
 * level by itself.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using aa_advance.Helpers;


namespace aa_advance
{
    internal sealed class GameSummary : GameScreen
    {
        /// <summary>
        /// Shared static array; LevelPage writes the chosen classic level into slot 1 when it
        /// starts GamePlay.
        /// </summary>
        public static int[] numericValue = new int[4];


        /// <summary>
        /// Together with buttonClicked this carries a choice from the tap loop to a later Update: 0
        /// goes home, 1 advances or retries, 2 and 3 only clear the flag, and -1 means no choice.
        /// </summary>
        private bool IsHomeNextClicked = false;
        private int buttonClicked = -1;
        private int BestScore = 0;
        private static GameSummary gameSummary;

        /// <summary>
        /// Shrink progress of the challenge failure banner, which is drawn at scale 1 - slide; it
        /// grows by 0.04 per update from 0 up to 1.
        /// </summary>
        private float slide = 0;
        private int Counter = 0;
        private int dialogNumber = 0;

        private Color color = Color.Black;

        /// <summary>
        /// True selects the success banner and the next-level path in Update, and false selects the
        /// failure banner and a retry of the same level.
        /// </summary>
        public static bool isLevelComplete;

        /// <summary>
        /// Index 0 holds the success banner and index 1 the failure banner, which matches the
        /// dialogNumber values chosen in ReInitialize.
        /// </summary>
        Texture2D[] _texture = new Texture2D[2];

        /// <summary>
        /// Counts idle updates, up to 30, before the challenge failure banner starts to shrink.
        /// </summary>
        private int Count;

        private GameSummary()
        {
            this.isTopAddAvailable = true;
            this.isBottomAddAvailable = true;
            this.myGestureType = GestureType.Tap;

            switch (ScreenManager.language)
            {
                case ScreenManager.Language.English:
                    break;
                case ScreenManager.Language.NonEnglish:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Created on first access and reused after that, so fields keep their values between
        /// visits and ReInitialize has to reset them.
        /// </summary>
        public static GameSummary Instance
        {
            get
            {
                if (gameSummary == null)
                {
                    gameSummary = new GameSummary();
                }
                return gameSummary;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
        }
        /// <summary>
        /// Chooses the banner from isLevelComplete (0 on success, 1 on failure) and plays the
        /// matching sound only in challenge mode. Resetting the flag and setting buttonClicked to
        /// -1 stops a choice left over from the last visit from running on the first Update.
        /// </summary>
        public override void ReInitialize()
        {

            this.IsHomeNextClicked = false;
            if (isLevelComplete)
            {
                dialogNumber = 0;
                if (MainPage.isChallenge_Mode == true)
                    AudioManager.PlaySound("success");
            }
            else
            {
                if (MainPage.isChallenge_Mode == true)
                    AudioManager.PlaySound("Failed");
                this.dialogNumber = 1;
            }

            buttonClicked = -1;
            base.ReInitialize();
        }

        public override void LoadContent()
        {
            _texture[0] = LoadAsset<Texture2D>("main_logo_success_small");
            _texture[1] = LoadAsset<Texture2D>("main_logo_fail_small");
            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            if (MainPage.isChallenge_Mode)
            {
                DrawChallenge();
            }
            else
            {
                DrawClassic();
            }

            base.Draw(gameTime);
        }

        /// <summary>
        /// Draws every element for both outcomes: the tinted background, the banner centred at y
        /// 90, the centre button (texture 6 on success, 7 on failure) and three icons at x 140, 220
        /// and 300, y 500. These positions line up with the 60-pixel tap boxes in Update.
        /// </summary>
        private void DrawClassic()
        {
            this.spriteBatch.Draw(MainPage.Instance._Background, this.Rectangle(0, 0, Device_Width, Device_Height), MainPage.Instance.backColor);

            spriteBatch.Draw(_texture[dialogNumber], this.Vector2((Device_Width - _texture[dialogNumber].Width) / 2, 90), Color.White);

            if (isLevelComplete)
            {
                spriteBatch.Draw(MainPage.Instance._textures[6], Vector2((Device_Width - MainPage.Instance._textures[6].Width) / 2, (Device_Height - MainPage.Instance._textures[6].Height) / 2), Color.White);
            }
            else
            {
                spriteBatch.Draw(MainPage.Instance._textures[7], Vector2((Device_Width - MainPage.Instance._textures[7].Width) / 2, (Device_Height - MainPage.Instance._textures[7].Height) / 2), Color.White);
            }

            // The setting value offsets the icon texture. For example, settingArray[1] = 0 draws
            // _textures[8] and 1 draws _textures[9], so a toggle in UpdateMusic shows on the next
            // frame.
            spriteBatch.Draw(MainPage.Instance._textures[4 + MainPage.settingArray[0]], Vector2(140, 500), Color.Black);

            spriteBatch.Draw(MainPage.Instance._textures[8 + MainPage.settingArray[1]], Vector2(220, 500), Color.Black);

            spriteBatch.Draw(MainPage.Instance._textures[2], Vector2(300, 500), Color.Black);
        }

        /// <summary>
        /// On success this draws the same layout as DrawClassic over an untinted background. On
        /// failure it draws only the shrinking banner and no buttons, and the matching tap handling
        /// in Update also ignores taps then.
        /// </summary>
        private void DrawChallenge()
        {
            if (isLevelComplete)
            {
                spriteBatch.Draw(MainPage.Instance._Background, this.Rectangle(0, 0, Device_Width, Device_Height), Color.White);
            }

            if (isLevelComplete)
            {
                spriteBatch.Draw(_texture[dialogNumber], Vector2((Device_Width - _texture[dialogNumber].Width) / 2, 90), Color.White);
            }
            else
            {
                // The origin is the texture centre and the position is the screen centre, so
                // scaling by 1 - slide shrinks the banner toward the middle; at slide 0.5 it is
                // half size.
                spriteBatch.Draw(_texture[dialogNumber], Vector2(Device_Width / 2, Device_Height / 2), null, Color.White, 0.0f, Vector2(_texture[dialogNumber].Width / 2, _texture[dialogNumber].Height / 2), (1f - slide), SpriteEffects.None, 1f);
            }

            if (isLevelComplete)
            {
                spriteBatch.Draw(MainPage.Instance._textures[6], Vector2((Device_Width - MainPage.Instance._textures[6].Width) / 2, (Device_Height - MainPage.Instance._textures[6].Height) / 2), Color.White);
                spriteBatch.Draw(MainPage.Instance._textures[4 + MainPage.settingArray[0]], Vector2(140, 500), Color.Black);
                spriteBatch.Draw(MainPage.Instance._textures[8 + MainPage.settingArray[1]], Vector2(220, 500), Color.Black);
                spriteBatch.Draw(MainPage.Instance._textures[2], Vector2(300, 500), Color.Black);
            }
        }
        /// <summary>
        /// The ad area is a full-width strip 50 pixels high along the top edge.
        /// </summary>
        public override void SetAdRectangle()
        {
            screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }

        /// <summary>
        /// The stored choice is acted on before new taps are read, so a tap takes effect on the
        /// following Update.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Automatic retry after a challenge failure: 30 updates of pause, then about 25 more
            // while slide climbs by 0.04 to 1. After that, choice 1 is stored and both counters
            // reset for the next failure.
            if (MainPage.isChallenge_Mode && !isLevelComplete)
            {
                if (Count < 30)
                {
                    Count++;
                }
                else
                {
                    if (slide < 1f)
                    {
                        slide = slide + 0.04f;
                    }
                    else
                    {
                        IsHomeNextClicked = true;
                        buttonClicked = 1;
                        slide = 0;
                        Count = 0;
                    }
                }
            }

            if (this.IsHomeNextClicked)
            {
                // Each case clears the flag before switching screens so the action runs only once.
                switch (this.buttonClicked)
                {
                    case 0:
                        this.IsHomeNextClicked = false;
                        screenManager.setCurrentScreen(MainPage.Instance, false, false);
                        break;
                    case 1:
                        {
                            this.IsHomeNextClicked = false;
                            if (isLevelComplete)
                            {
                                if (MainPage.isChallenge_Mode == true)
                                {
                                    // The last level returns to the level grid. 1065 here is 71
                                    // pages of 15 in LevelPage, and 150 in classic is 10 pages of
                                    // 15.
                                    if (ChallengeGamePlay.levelNumber == 1065)
                                        screenManager.setCurrentScreen(LevelPage.Instance);
                                    else
                                    {
                                        // The level number is raised before ReInitialize so the
                                        // gameplay screen starts on the new level.
                                        ChallengeGamePlay.levelNumber++;
                                        screenManager.swapScreen();
                                        ChallengeGamePlay.Instance.ReInitialize();
                                        // Every 20th challenge level asks for a review, until
                                        // one was given (settingArray[2]).
                                        if (MainPage.settingArray[2] == 0 && ChallengeGamePlay.levelNumber % 20 == 0)
                                        {

                                            FeedbackHelper.Default.Initialise(true);
                                        }
                                    }
                                }
                                else
                                {
                                    if (GamePlay.levelNumber == 150)
                                        screenManager.setCurrentScreen(LevelPage.Instance);
                                    else
                                    {
                                        GamePlay.levelNumber++;
                                        screenManager.swapScreen();
                                        GamePlay.Instance.ReInitialize();
                                    }
                                }
                            }
                            else
                            {
                                // On failure the level number is left unchanged, so the same level
                                // restarts.
                                screenManager.swapScreen();
                                if (MainPage.isChallenge_Mode == true)
                                    ChallengeGamePlay.Instance.ReInitialize();
                                else
                                    GamePlay.Instance.ReInitialize();
                            }
                            break;
                        }
                    case 2:
                        this.IsHomeNextClicked = false;
                        break;
                    case 3:
                        this.IsHomeNextClicked = false;
                        break;
                    default:
                        break;
                }
            }

            // Drains every queued gesture and discards any that is not a tap. A tap on the ad area
            // ends the loop and leaves later gestures queued for the next Update.
            while (TouchPanel.IsGestureAvailable)
            {
                this.gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType != GestureType.Tap)
                    continue;
                else
                {
                    if (screenManager.isClickOnAdd())
                        break;

                    // In challenge mode taps count only on success; after a failure they are read
                    // and dropped while the automatic retry runs.
                    if (MainPage.isChallenge_Mode)
                    {
                        if (isLevelComplete)
                        {
                            // The hit box is the centred rectangle of _textures[6], where the
                            // centre button is drawn.
                            if (screenManager.checkPoints(Rectangle((Device_Width - MainPage.Instance._textures[6].Width) / 2, (Device_Height - MainPage.Instance._textures[6].Height) / 2, MainPage.Instance._textures[6].Width, MainPage.Instance._textures[6].Height)))
                            {
                                AudioManager.PlaySound("click");
                                buttonClicked = 1;
                                IsHomeNextClicked = true;
                                break;
                            }


                            // The three 60 by 60 boxes start at x 140 and step by 80, matching the
                            // icons drawn at 140, 220 and 300. The 20-pixel gaps mean at most one
                            // box matches a tap.
                            for (int i = 0; i < 3; i++)
                            {
                                if (screenManager.checkPoints(Vector2(140 + i * 80, 500), 60, 60))
                                {
                                    switch (i)
                                    {
                                        case 0:
                                            AudioManager.PlaySound("click");
                                            MainPage.Instance.UpdateButtons(5);
                                            break;
                                        case 1:
                                            AudioManager.PlaySound("click");
                                            UpdateMusic();//Music
                                            break;
                                        case 2:
                                            AudioManager.PlaySound("click");
                                            MainPage.Instance.UpdateButtons(1);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Classic mode takes taps for both outcomes, using the same hit boxes as
                        // the challenge success case.
                        if (screenManager.checkPoints(Rectangle((Device_Width - MainPage.Instance._textures[6].Width) / 2, (Device_Height - MainPage.Instance._textures[6].Height) / 2, MainPage.Instance._textures[6].Width, MainPage.Instance._textures[6].Height)))
                        {
                            AudioManager.PlaySound("click");
                            buttonClicked = 1;
                            IsHomeNextClicked = true;
                            break;
                        }


                        for (int i = 0; i < 3; i++)
                        {
                            if (screenManager.checkPoints(Vector2(140 + i * 80, 500), 60, 60))
                            {
                                switch (i)
                                {
                                    case 0:
                                        AudioManager.PlaySound("click");
                                        MainPage.Instance.UpdateButtons(5);
                                        break;
                                    case 1:
                                        AudioManager.PlaySound("click");
                                        UpdateMusic();
                                        break;
                                    case 2:
                                        AudioManager.PlaySound("click");
                                        MainPage.Instance.UpdateButtons(1);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Toggles settingArray[1], where 1 means music off. 0 becomes 1 and stops the music; 1
        /// becomes 0 and starts the looping track for the current mode, "bg2" in challenge or "bg"
        /// in classic. Other values are left as they are.
        /// </summary>
        private void UpdateMusic()
        {
            switch (MainPage.settingArray[1])
            {
                case 0:
                    // The new value is handed as a string to UpdateInfo for slot 1 before the
                    // array itself is changed.
                    MainPage.Instance.UpdateInfo(1, "1");
                    MainPage.settingArray[1] = 1;
                    AudioManager.StopMusic();
                    break;
                case 1:
                    {
                        MainPage.Instance.UpdateInfo(1, "0");
                        MainPage.settingArray[1] = 0;
                        if (MainPage.isChallenge_Mode)
                            AudioManager.PlayMusic("bg2", true);
                        else
                            AudioManager.PlayMusic("bg", true);
                        break;
                    }
                default:
                    break;
            }
        }

        private void ShowMessageBox()
        {
        }

        private void OnMessageBoxAction(IAsyncResult ar)
        {
        }

    }
}
