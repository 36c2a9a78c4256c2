/*
 * Shows a paged grid of level buttons, five rows by three columns, so each page holds 15 levels;
 * classic mode has 10 pages and challenge mode has 71. ReInitialize takes the highest reached
 * level from MainPage.LevelNumber, opens the page that contains it and loads per-level clear flags
 * from the database. On each Update, updateLevel latches the first queued tap. checkTapping then
 * tests that tap against the grid, which starts gameplay for an unlocked level, or against the
 * arrows, which change the page. Drawing, hit-testing and onBackKey all derive button numbers from
 * currentPage through initialNumber_of_page, so that value must be recomputed whenever the page
 * changes.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using DBHelper;

namespace aa_advance
{
    internal sealed class LevelPage : GameScreen
    {
        /// <summary>
        /// Rows times columns gives the 15 levels per page used by every page offset below.
        /// </summary>
        int NumberOfRow = 5;

        int NumberOfColoumn = 3;

        int button_height = 80;

        int button_width = 80;

        /// <summary>
        /// Left margin that centres the grid, set in LoadContent. With a width of 480, the grid
        /// spans 3 * 80 + 2 * 40 = 320 pixels, which leaves xGap = 80.
        /// </summary>
        int xGap;

        /// <summary>
        /// Last page number, set to 10 or 71 by ReInitialize; it decides which arrows are drawn and
        /// which respond to taps.
        /// </summary>
        int noOfPages = 10;

        int xGapBetweenButtons = 40;

        int yGapBetweenButtons = 40;

        /// <summary>
        /// Y position of the top button row.
        /// </summary>
        int ygap = 100;

        int currentPage = 1;

        private Texture2D lockImage;

        public Texture2D unlockImage;

        private Texture2D rightSignal;

        private Texture2D leftSignal;

        Vector2 levelButtonPosition;

        /// <summary>
        /// Position of the latched tap. isTap stays true from the moment updateLevel records a tap
        /// until checkTapping has handled it, and later taps are ignored in the meantime.
        /// </summary>
        Vector2 tappingPosition;

        bool isTap;

        /// <summary>
        /// One flag per level at index level - 1; the 1065 entries cover 71 pages of 15.
        /// </summary>
        public bool[] clearList = new bool[1065];

        float rowGap;

        float colGap;

        /// <summary>
        /// Highest unlocked level: only buttons numbered at or below it are drawn open and start a
        /// game when tapped. The draw methods raise it from 0 to 1.
        /// </summary>
        public static int actualLevel;

        /// <summary>
        /// Level number just before the first button on currentPage, equal to (currentPage - 1) *
        /// 15. For example, page 3 gives 30, so its buttons are levels 31 to 45.
        /// </summary>
        int initialNumber_of_page;

        int gestureCounter;

        private static LevelPage levelPage;

        /// <summary>
        /// counter counts the cells tested during one grid scan in checkTapping.
        /// </summary>
        int lengthOfInt = 0, buttonLevel, storer, counter;

        Texture2D _tick;

        string levelText;

        private LevelPage() { }

        public static LevelPage Instance
        {
            get
            {
                if (levelPage == null)
                {
                    levelPage = new LevelPage();
                }
                return levelPage;
            }
        }

        /// <summary>
        /// Taps and horizontal drags are both enabled, but updateLevel acts only on taps, so drags
        /// are read and dropped.
        /// </summary>
        public override void ReInitialize()
        {
            base.myGestureType = GestureType.Tap | GestureType.HorizontalDrag;

            if (MainPage.isChallenge_Mode)
            {
                // Challenge progress is kept in slot 5 of MainPage.LevelNumber, and classic
                // progress in slot ModeNumber - 1.
                actualLevel = MainPage.LevelNumber[5];
                noOfPages = 71;
            }
            else
            {
                actualLevel = MainPage.LevelNumber[GamePlay.Instance.ModeNumber - 1];
                noOfPages = 10;
            }


            this.gestureCounter = 0;
            counter = 0;
            this.isTap = false;

            // Opens the first page whose last level, i * 15, is at or above actualLevel. For
            // example, actualLevel 31 stops at i = 3 because 45 >= 31, while 0 or 1 gives page 1.
            // If no page matches, currentPage keeps its previous value.
            for (int i = 1; i <= 71; i++)
            {
                if ((i * 15) >= actualLevel)
                {
                    currentPage = i;
                    break;
                }
            }


            ReadLevelData();
            // Computed after the page is chosen so that the grid numbers match currentPage.
            initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
            base.ReInitialize();
        }

        /// <summary>
        /// Clears every flag, reads all stored rows and copies isClear into clearList at Level - 1,
        /// but only for rows of the current mode: 6 for challenge, GamePlay's ModeNumber otherwise.
        /// Each Level must therefore lie between 1 and 1065. With no rows, every level stays not
        /// cleared.
        /// </summary>
        private void ReadLevelData()
        {
            IList<tblStar> levelList;
            for (int i = 0; i < clearList.Length; i++)
            {
                clearList[i] = false;
            }
            levelList = null;
            DatabaseHelperClass objDBClass = new DatabaseHelperClass();
            levelList = objDBClass.ReadLevelInformation();

            if (MainPage.isChallenge_Mode == true)
            {
                if (levelList.Count > 0)
                {
                    for (int i = 0; i < levelList.Count; i++)
                    {
                        if (levelList[i].Mode == 6)
                        {
                            clearList[levelList[i].Level - 1] = levelList[i].isClear;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < clearList.Length; i++)
                    {
                        clearList[i] = false;
                    }
                }
            }
            else
            {
                if (levelList.Count > 0)
                {
                    for (int i = 0; i < levelList.Count; i++)
                    {
                        if (levelList[i].Mode == GamePlay.Instance.ModeNumber)
                        {
                            clearList[levelList[i].Level - 1] = levelList[i].isClear;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < clearList.Length; i++)
                    {
                        clearList[i] = false;
                    }
                }
            }
        }

        public override void LoadContent()
        {
            xGap = (Device_Width - (button_width * NumberOfColoumn + xGapBetweenButtons * (NumberOfColoumn - 1))) / 2;

            lockImage = LoadAsset<Texture2D>("lock");
            unlockImage = LoadAsset<Texture2D>("unlock_level");
            rightSignal = LoadAsset<Texture2D>("rightSignal");
            leftSignal = LoadAsset<Texture2D>("leftsignal");

            _tick = LoadAsset<Texture2D>("Challenge_Asset\\5");

            base.LoadContent();
        }

        public override void Draw(GameTime gameTime)
        {
            // The background and the centred title are shared by both modes; the grid comes from
            // the mode-specific method.
            spriteBatch.Draw(MainPage.Instance._Background, this.Rectangle(0, 0, Device_Width, Device_Height), MainPage.Instance.backColor);
            spriteBatch.DrawString(ArialFont, "CHOOSE LEVEL", this.Vector2((Device_Width - 1f * ArialFont.MeasureString("CHOOSE LEVEL").X) / 2, 30), Color.Black, 0, this.Vector2(0, 0), 1f, SpriteEffects.None, 0);

            if (MainPage.isChallenge_Mode == true)
            {
                DrawLevelChallenge();
            }
            else
            {
                DrawLevel();
            }

            base.Draw(gameTime);
        }

        public override void Update(GameTime gameTime)
        {
            this.updateLevel();
            checkTapping();

            base.Update(gameTime);
        }

        /// <summary>
        /// Draws the 15 buttons for currentPage, then the page arrows and the page number. Drawing
        /// level text at 0.75 scale is its only difference from DrawLevel.
        /// </summary>
        public void DrawLevelChallenge()
        {
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {

                    // Cells step by 120 pixels, an 80-pixel button plus a 40-pixel gap, so row 1,
                    // column 2 sits at (xGap + 240, 220). Width and height are both 80, so using
                    // button_height for X gives the same result.
                    levelButtonPosition.X = xGap + (button_height + xGapBetweenButtons) * j;//NumberOfColoumn
                    levelButtonPosition.Y = ygap + (button_width + yGapBetweenButtons) * i;//NumberOfRow

                    // Levels run left to right, then top to bottom. For example, on page 1, row 1,
                    // column 2 is level 0 + 3 + 2 + 1 = 6.
                    buttonLevel = initialNumber_of_page + (NumberOfColoumn * i + j + 1);
                    levelText = Convert.ToString(buttonLevel);
                    lengthOfInt = levelText.Length;

                    // A stored level of 0 is treated as 1, so level 1 is always open.
                    if (actualLevel == 0)
                    {
                        actualLevel = 1;
                    }

                    if (actualLevel >= buttonLevel)
                    {
                        spriteBatch.Draw(unlockImage, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), Color.White);
                        // The measured text size is multiplied by the same 0.75 scale used to draw
                        // it, which keeps the number centred in the button.
                        spriteBatch.DrawString(ArialFont, buttonLevel.ToString(), Vector2(levelButtonPosition.X + (button_width - 0.75f * ArialFont.MeasureString(buttonLevel.ToString()).X) / 2f, levelButtonPosition.Y + (button_height - 0.75f * ArialFont.MeasureString(buttonLevel.ToString()).Y) / 2f), Color.Black, 0, Vector2(0f, 0f), 0.75f, SpriteEffects.None, 0f);

                        if (clearList[buttonLevel - 1] == true)
                        {
                            // The tick is placed 50 pixels into the 80-pixel button, toward its
                            // lower right.
                            spriteBatch.Draw(_tick, Vector2(levelButtonPosition.X + 50, levelButtonPosition.Y + 50), Color.White);
                        }
                    }
                    else
                    {
                        // A locked level shows the button with a black-tinted lock centred on it
                        // and no number.
                        spriteBatch.Draw(unlockImage, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), Color.White);
                        spriteBatch.Draw(lockImage, Vector2(levelButtonPosition.X + (button_width - lockImage.Width) / 2, levelButtonPosition.Y + (button_height - lockImage.Height) / 2), Color.Black);
                    }
                }
            }

            // Page 1 shows only the right arrow, the last page only the left, and pages between
            // show both. checkTapping tests the same rectangles.
            switch (currentPage)
            {
                case 1:
                    spriteBatch.Draw(rightSignal, Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), Color.Black);
                    break;
                default:
                    {
                        if (currentPage < noOfPages)
                        {
                            spriteBatch.Draw(rightSignal, Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), Color.Black);
                            spriteBatch.Draw(leftSignal, Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), Color.Black);
                        }
                        else
                        {
                            spriteBatch.Draw(leftSignal, Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), Color.Black);
                        }
                        break;
                    }

            }

            // The page number is centred in a 50 by 50 button at y 720.
            spriteBatch.Draw(unlockImage, Rectangle((Device_Width - 50) / 2, 720, 50, 50), Color.White);
            spriteBatch.DrawString(ArialFont, currentPage.ToString(), Vector2((Device_Width - 50) / 2 + (50 - 0.75f * ArialFont.MeasureString(currentPage.ToString()).X) / 2f, 720f + (50f - 0.75f * ArialFont.MeasureString(currentPage.ToString()).Y) / 2f), Color.Black, 0, Vector2(0f, 0f), 0.75f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Same layout as DrawLevelChallenge, but level and page numbers are drawn at scale 1.
        /// </summary>
        public void DrawLevel()
        {
            for (int i = 0; i < NumberOfRow; i++)
            {
                for (int j = 0; j < NumberOfColoumn; j++)
                {

                    levelButtonPosition.X = xGap + (button_height + xGapBetweenButtons) * j;//NumberOfColoumn
                    levelButtonPosition.Y = ygap + (button_width + yGapBetweenButtons) * i;//NumberOfRow

                    buttonLevel = initialNumber_of_page + (NumberOfColoumn * i + j + 1);
                    levelText = Convert.ToString(buttonLevel);
                    lengthOfInt = levelText.Length;

                    if (actualLevel == 0)
                    {
                        actualLevel = 1;
                    }

                    if (actualLevel >= buttonLevel)
                    {
                        spriteBatch.Draw(unlockImage, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), Color.White);
                        spriteBatch.DrawString(ArialFont, buttonLevel.ToString(), Vector2(levelButtonPosition.X + (button_width - 1f * ArialFont.MeasureString(buttonLevel.ToString()).X) / 2f, levelButtonPosition.Y + (button_height - 1f * ArialFont.MeasureString(buttonLevel.ToString()).Y) / 2f), Color.Black, 0, Vector2(0f, 0f), 1f, SpriteEffects.None, 0f);

                        if (clearList[buttonLevel - 1] == true)
                        {
                            spriteBatch.Draw(_tick, Vector2(levelButtonPosition.X + 50, levelButtonPosition.Y + 50), Color.White);
                        }
                    }
                    else
                    {
                        spriteBatch.Draw(unlockImage, Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), Color.White);
                        spriteBatch.Draw(lockImage, Vector2(levelButtonPosition.X + (button_width - lockImage.Width) / 2, levelButtonPosition.Y + (button_height - lockImage.Height) / 2), Color.Black);
                    }
                }
            }

            switch (currentPage)
            {
                case 1:
                    spriteBatch.Draw(rightSignal, Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), Color.Black);
                    break;
                default:
                    {
                        if (currentPage < noOfPages)
                        {
                            spriteBatch.Draw(rightSignal, Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), Color.Black);
                            spriteBatch.Draw(leftSignal, Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), Color.Black);
                        }
                        else
                        {
                            spriteBatch.Draw(leftSignal, Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), Color.Black);
                        }
                        break;
                    }

            }

            spriteBatch.Draw(unlockImage, Rectangle((Device_Width - 50) / 2, 720, 50, 50), Color.White);
            spriteBatch.DrawString(ArialFont, currentPage.ToString(), Vector2((Device_Width - 50) / 2 + (50 - ArialFont.MeasureString(currentPage.ToString()).X) / 2f, 720f + (50f - ArialFont.MeasureString(currentPage.ToString()).Y) / 2f), Color.Black, 0, Vector2(0f, 0f), 1f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Drains the gesture queue every frame but keeps only the first tap while none is pending.
        /// Later taps and all drags are thrown away instead of waiting in the queue.
        /// </summary>
        public void updateLevel()
        {
            if (TouchPanel.IsGestureAvailable == false)
            {
                gestureCounter = 0;
            }

            while (TouchPanel.IsGestureAvailable)
            {
                this.gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    case GestureType.Tap:
                        {
                            if (isTap == false)
                            {
                                isTap = true;
                                tappingPosition = gesture.Position;
                                counter = 0;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Handles the latched tap once. A tap inside the grid area is matched against the buttons
        /// and returns early; any other tap is tested against the arrows. isTap is cleared on every
        /// path, so each tap acts at most once.
        /// </summary>
        public void checkTapping()
        {
            int tappedLevel;
            if (isTap)
            {
                // The grid area is the grid's width and 5 * 80 + 4 * 40 = 560 pixels tall,
                // starting at y 100. The vertical gap uses xGapBetweenButtons, which equals
                // yGapBetweenButtons at 40.
                if (screenManager.checkPoints(Rectangle(xGap, ygap, Device_Width - 2 * xGap, button_height * NumberOfRow + xGapBetweenButtons * (NumberOfRow - 1)), tappingPosition))
                {

                    for (int i = 0; i < NumberOfRow; i++)
                    {
                        for (int j = 0; j < NumberOfColoumn; j++)
                        {
                            levelButtonPosition.X = xGap + (button_height + xGapBetweenButtons) * j;//NumberOfColoumn
                            levelButtonPosition.Y = ygap + (button_width + yGapBetweenButtons) * i;//NumberOfRow
                            counter++;
                            if (screenManager.checkPoints(Rectangle(Convert.ToInt32(levelButtonPosition.X), Convert.ToInt32(levelButtonPosition.Y), button_width, button_height), tappingPosition))
                            {
                                tappedLevel = initialNumber_of_page + (NumberOfColoumn * i + j + 1);

                                // A tap on a locked level starts nothing, but it still clears the
                                // pending tap below.
                                if (actualLevel >= tappedLevel)
                                {
                                    if (MainPage.isChallenge_Mode)
                                    {
                                        AudioManager.PlaySound("click");
                                        ChallengeGamePlay.levelNumber = tappedLevel;
                                        this.screenManager.setCurrentScreen(ChallengeGamePlay.Instance);

                                        // Music starts here only while SplashScreen.isSplash is
                                        // false; "bg2" and "bg" are the same per-mode tracks that
                                        // GameSummary's music toggle uses.
                                        if (SplashScreen.isSplash == false)
                                        {
                                            AudioManager.PlayMusic("bg2", true);
                                        }
                                    }
                                    else
                                    {
                                        AudioManager.PlaySound("click");
                                        GamePlay.levelNumber = tappedLevel;
                                        GameSummary.numericValue[1] = tappedLevel;
                                        this.screenManager.setCurrentScreen(GamePlay.Instance);

                                        if (SplashScreen.isSplash == false)
                                        {
                                            AudioManager.PlayMusic("bg", true);
                                        }
                                    }

                                }

                                counter = 0;
                                isTap = false;
                            }
                            // When all 15 cells are tested without a hit, as for a tap in the gaps
                            // between buttons, the tap is dropped.
                            if (counter >= NumberOfRow * NumberOfColoumn)
                            {
                                counter = 0;
                                isTap = false;
                            }
                        }
                    }
                    return;
                }


                // Arrow hit boxes match the arrows drawn for each page. On middle pages the left
                // arrow is checked first, and a tap on neither arrow leaves the page unchanged.
                switch (currentPage)
                {
                    case 1:
                        if (
                            screenManager.checkPoints(Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), tappingPosition))
                        {
                            AudioManager.PlaySound("click");
                            currentPage++;
                        }
                        break;
                    default:
                        if (currentPage < noOfPages)
                        {
                            if (screenManager.checkPoints(Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), tappingPosition))
                            {
                                AudioManager.PlaySound("click");
                                currentPage--;
                            }
                            else if (screenManager.checkPoints(Rectangle(Device_Width - rightSignal.Width - 10, Device_Height / 2 - rightSignal.Height / 2, rightSignal.Width, rightSignal.Height), tappingPosition))
                            {
                                AudioManager.PlaySound("click");
                                currentPage++;
                            }
                        }
                        else
                        {
                            if (screenManager.checkPoints(Rectangle(10, Device_Height / 2 - leftSignal.Height / 2, leftSignal.Width, leftSignal.Height), tappingPosition))
                            {
                                AudioManager.PlaySound("click");
                                currentPage--;
                            }
                        }
                        break;
                }

                // Recomputed after every tap outside the grid so that drawing and the next scan
                // use the new page.
                initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;

                isTap = false;
            }
        }

        /// <summary>
        /// From page 1 this returns to MainPage. From any other page it steps back one page and
        /// recomputes the level offset, so pages are left one by one before the screen itself.
        /// </summary>
        public void onBackKey()
        {
            switch (currentPage)
            {
                case 1:
                    screenManager.setCurrentScreen(MainPage.Instance);
                    break;
                default:
                    currentPage--;
                    initialNumber_of_page = (currentPage - 1) * NumberOfRow * NumberOfColoumn;
                    break;
            }
        }
    }
}
