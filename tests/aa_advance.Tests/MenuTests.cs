/*
 * Drives the menus: the main page discs, mode selection, level page paging, the sound, music and
 * review icons, the back key, tap mapping and score loading. ShowClassicSummary places the summary
 * faded over a play screen, as the game shows it. ClickPlays plays the click and reads its state
 * within one game-thread call. Setting reads a column of the first tblScore row by reflection.
 * Several tests change shared statics or saved rows and restore them, because later tests run on
 * the same game.
 */
using System;
using System.IO;
using DBHelper;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Xunit;
using static aa_advance.Tests.Driver;

namespace aa_advance.Tests
{
    public partial class GameTests
    {
        static void Home()
        {
            GoTo(MainPage.Instance);
        }

        /// <summary>The summary after a classic level, drawn over the play screen as the game shows it.</summary>
        static void ShowClassicSummary(int mode, int level, bool complete)
        {
            // The play screen is made current first; the summary is then set with faded true so it
            // draws over play.
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = false;
                GamePlay.Instance.ModeNumber = mode;
                GamePlay.levelNumber = level;
                Manager.setCurrentScreen(GamePlay.Instance);
                MainPage.isGameSummaryPage = true;
                GameSummary.isLevelComplete = complete;
                Manager.setCurrentScreen(GameSummary.Instance, true);
            });
        }

        /// <summary>
        /// Playing and reading the state happen in the same game-thread call, so no update runs
        /// between them.
        /// </summary>
        static bool ClickPlays()
        {
            bool playing = false;
            OnGame(() =>
            {
                AudioManager.PlaySound("click");
                playing = AudioManager.soundBank["click"].State == SoundState.Playing;
            });
            return playing;
        }

        static string Setting(string column)
        {
            // J01 shows the table holds one row; the property named by column is read from the
            // first row.
            return (string)typeof(tblScore).GetProperty(column).GetValue(Rows<tblScore>("select * from tblScore")[0]);
        }

        [Fact]
        public void J02_Main_page_discs_open_mode_selection_and_the_challenge_level_page()
        {
            Home();
            // The classic disc orbits (240, 480) at radius 80 and angle 0; the challenge disc sits
            // at angle 180.
            var classic = Orbit(MainPage.Instance, 240, 480, 80, 0);
            Tap(classic.X, classic.Y);
            WaitFor(() => Screen is ModeSelection, 5, "mode selection");

            Home();
            var challenge = Orbit(MainPage.Instance, 240, 480, 80, 180);
            Tap(challenge.X, challenge.Y);
            WaitFor(() => Screen is LevelPage, 5, "the level page");
            Assert.True(MainPage.isChallenge_Mode);
            // The challenge level page has 71 pages, against 10 for each classic mode.
            Assert.Equal(71, Get<int>(LevelPage.Instance, "noOfPages"));
            Assert.Equal(MainPage.LevelNumber[5], LevelPage.actualLevel);

            // An open challenge level (5, second row) starts with its music.
            Tap(240, 260);
            WaitFor(() => Screen is ChallengeGamePlay, 5, "challenge level 5");
            Assert.Equal(5, ChallengeGamePlay.levelNumber);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Home();
        }

        [Fact]
        public void J03_Each_mode_disc_sets_its_mode_and_opens_that_modes_level_page()
        {
            for (int mode = 1; mode <= 5; mode++)
            {
                Home();
                GoTo(ModeSelection.Instance);
                // The five mode discs are 72 degrees apart on a radius of 165.
                var disc = Orbit(ModeSelection.Instance, 240, 400, 165, (mode - 1) * 72);
                Tap(disc.X, disc.Y);
                WaitFor(() => Screen is LevelPage, 5, "the level page of mode " + mode);
                Assert.Equal(mode, GamePlay.Instance.ModeNumber);
                Assert.False(MainPage.isChallenge_Mode);
                Assert.Equal(10, Get<int>(LevelPage.Instance, "noOfPages"));
                // A mode's progress sits at index mode - 1.
                Assert.Equal(MainPage.LevelNumber[mode - 1], LevelPage.actualLevel);
            }
        }

        [Fact]
        public void J04_Level_page_shows_saved_progress_pages_starts_open_levels_and_goes_back()
        {
            // The inserted row makes clearList[0] true, while level 2 stays uncleared.
            new DatabaseHelperClass().Insert(new tblStar(1, true, 4));
            // Index 3 is mode 4's progress; it is put back at the end of this test.
            MainPage.LevelNumber[3] = 2;
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = false;
                GamePlay.Instance.ModeNumber = 4;
                Manager.setCurrentScreen(LevelPage.Instance);
            });
            Assert.True(LevelPage.Instance.clearList[0]);
            Assert.False(LevelPage.Instance.clearList[1]);
            Assert.Equal(2, LevelPage.actualLevel);

            // Level 3 (row 1, third column) is locked: the tap does nothing.
            Tap(360, 140);
            // Three frames is long enough for a screen change to show.
            Frames(3);
            Assert.Same(LevelPage.Instance, Screen);

            // The right arrow turns to page 2, the left one back to page 1.
            Tap(445, 400);
            WaitFor(() => Get<int>(LevelPage.Instance, "currentPage") == 2, 5, "page 2");
            Tap(35, 400);
            WaitFor(() => Get<int>(LevelPage.Instance, "currentPage") == 1, 5, "page 1");

            // Back goes a page down, and from page 1 to the main page.
            Tap(445, 400);
            WaitFor(() => Get<int>(LevelPage.Instance, "currentPage") == 2, 5, "page 2");
            // From page 2, back steps to page 1; a second back leaves for the main page.
            Back();
            WaitFor(() => Get<int>(LevelPage.Instance, "currentPage") == 1, 5, "page 1 after back");
            Back();
            WaitFor(() => Screen is MainPage, 5, "the main page after back");

            // An open level starts with its music.
            GoTo(LevelPage.Instance);
            Tap(240, 140);
            WaitFor(() => Screen is GamePlay, 5, "level 2 in play");
            Assert.Equal(2, GamePlay.levelNumber);
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Home();
            // Restores mode 4's progress for the tests that follow.
            MainPage.LevelNumber[3] = 1;
        }

        [Fact]
        public void J05_Sound_and_music_toggles_flip_their_icons_are_saved_and_take_effect()
        {
            Home();
            // A value of 0 means sound on; turning it off stores 1 in memory and "1" in the Sound
            // column.
            Assert.Equal(0, MainPage.settingArray[0]);
            Tap(250, 730);
            WaitFor(() => MainPage.settingArray[0] == 1, 5, "sound off");
            Assert.Equal("1", Setting("Sound"));
            // Waits for the tap's own click to stop, so ClickPlays is not misled by it.
            WaitFor(() => AudioManager.soundBank["click"].State != SoundState.Playing, 5, "the tap's click to end");
            Assert.False(ClickPlays());

            Tap(330, 730);
            WaitFor(() => MainPage.settingArray[1] == 1, 5, "music off");
            Assert.Equal("1", Setting("Music"));
            Assert.Equal(MediaState.Stopped, MediaPlayer.State);

            // A new start reads the saved values back.
            MainPage.settingArray[0] = MainPage.settingArray[1] = 0;
            MainPage.GetScoreList();
            Assert.Equal(1, MainPage.settingArray[0]);
            Assert.Equal(1, MainPage.settingArray[1]);

            // On the summary: sound on again, and music on restarts the music.
            ShowClassicSummary(2, 1, true);
            // On the summary, the sound and music icons sit at other points than on the main page.
            Tap(170, 530);
            WaitFor(() => MainPage.settingArray[0] == 0, 5, "sound on");
            Assert.Equal("0", Setting("Sound"));
            Assert.True(ClickPlays());
            Tap(250, 530);
            WaitFor(() => MainPage.settingArray[1] == 0, 5, "music on");
            Assert.Equal("0", Setting("Music"));
            Assert.Equal(MediaState.Playing, MediaPlayer.State);
            Home();
        }

        [Fact]
        public void J06_Review_icon_opens_the_store_page_and_saves_the_review()
        {
            Home();
            TakeOutput();
            Tap(410, 730);
            WaitFor(() => MainPage.settingArray[2] == 1, 5, "the review");
            // The store link is printed as an activity start, which the captured output exposes.
            Assert.Contains("StartActivity: android.intent.action.VIEW market://details?id=aa_advance", TakeOutput());
            Assert.Equal("1", Setting("Review"));

            MainPage.Instance.UpdateInfo(3, "0");
            // With the flag back at 0, the summary's review icon can be seen setting it again.
            MainPage.settingArray[2] = 0;
            ShowClassicSummary(2, 1, true);
            Tap(330, 530);
            WaitFor(() => MainPage.settingArray[2] == 1, 5, "the review from the summary");
            Assert.Contains("market://details?id=aa_advance", TakeOutput());
            Assert.Equal("1", Setting("Review"));
            Home();
        }

        [Fact]
        public void J07_Back_key_asks_to_exit_pauses_play_and_leaves_the_summary()
        {
            Home();
            TakeOutput();
            Back();
            WaitFor(() => Host.OpenDialog != null, 5, "the exit dialog");
            Assert.Contains("Dialog: Exit aa advance", TakeOutput());
            // Clearing the flag lets the wait below see the dialog's answer restore full screen.
            Activity1._instance.Window.DecorView.SystemUiVisibility = 0;
            Host.Answer(false);
            WaitFor(() => Activity1._instance.Window.DecorView.SystemUiVisibility != 0, 5, "full screen again");
            Assert.Same(MainPage.Instance, Screen);

            // On a play screen the pause box opens over it; its play icon resumes the game.
            OnGame(() =>
            {
                GamePlay.Instance.ModeNumber = 2;
                GamePlay.levelNumber = 1;
                Manager.setCurrentScreen(GamePlay.Instance);
            });
            // Recorded so resuming can be shown to leave the dot count untouched.
            int dots = GamePlay.Instance.totalDots;
            Back();
            WaitFor(() => Screen is MessageBox, 5, "the pause box");
            // The pause box draws over play, which stays as the faded screen.
            Assert.Same(GamePlay.Instance, ScreenManager.fadedGameScreen);
            var play = Orbit(MessageBox.Instance, 240, 400, 165, 0);
            Tap(play.X, play.Y);
            WaitFor(() => Screen is GamePlay, 5, "play resumed");
            Assert.Equal(dots, GamePlay.Instance.totalDots);

            // Back again while the box is open closes it; its home icon goes to the main page.
            Back();
            WaitFor(() => Screen is MessageBox, 5, "the pause box");
            Back();
            WaitFor(() => Screen is GamePlay, 5, "the pause box closed");
            Back();
            WaitFor(() => Screen is MessageBox, 5, "the pause box");
            // The pause box's home icon sits opposite its play icon, at 180 degrees.
            var home = Orbit(MessageBox.Instance, 240, 400, 165, 180);
            Tap(home.X, home.Y);
            WaitFor(() => Screen is MainPage, 5, "the main page");

            // On the summary, back goes to the level page.
            ShowClassicSummary(2, 1, false);
            Back();
            WaitFor(() => Screen is LevelPage, 5, "the level page");
            // Leaving the summary clears its flag.
            Assert.False(MainPage.isGameSummaryPage);
            Home();
        }

        [Fact]
        public void J17_Rules_taps_map_through_the_camera_scores_load_with_defaults_and_pages_follow_progress()
        {
            // A tap on a drawn button hits it through the letterboxing camera; one just outside misses.
            var sound = new Rectangle(220, 700, 60, 60);
            // (222, 702) lies inside the 220..280 span of the rectangle; (217, 702) below is 3
            // units left of it. Both checkPoints overloads are tested each time.
            ScreenManager.gesture = new GestureSample(GestureType.Tap, TimeSpan.Zero, ToWindow(222, 702), Vector2.Zero, Vector2.Zero, Vector2.Zero);
            Assert.True(Manager.checkPoints(sound));
            Assert.True(Manager.checkPoints(new Vector2(220, 700), 60, 60));
            ScreenManager.gesture = new GestureSample(GestureType.Tap, TimeSpan.Zero, ToWindow(217, 702), Vector2.Zero, Vector2.Zero, Vector2.Zero);
            Assert.False(Manager.checkPoints(sound));
            Assert.False(Manager.checkPoints(new Vector2(220, 700), 60, 60));

            // With no saved rows the defaults apply; with a saved row its values load.
            string saved = Activity1.DB_PATH;
            // A separate file with empty tables, so that loading finds no rows.
            string empty = Path.Combine(Path.GetTempPath(), "aa_advance_empty_" + Guid.NewGuid().ToString("N") + ".sqlite");
            using (var connection = new SQLite.SQLiteConnection(empty))
            {
                connection.CreateTable<tblScore>();
                connection.CreateTable<tblMode>();
            }
            // Copies kept so the finally block can put the shared arrays back.
            int[] levels = (int[])MainPage.LevelNumber.Clone();
            int[] settings = (int[])MainPage.settingArray.Clone();
            try
            {
                Activity1.DB_PATH = empty;
                // Non-default values are set first, so the defaults are shown to overwrite them.
                MainPage.LevelNumber[0] = 9;
                MainPage.settingArray[0] = 1;
                MainPage.GetScoreList();
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 5 }, MainPage.LevelNumber);
                // The range takes a copy of the first four settings.
                Assert.Equal(new[] { 0, 0, 0, 0 }, MainPage.settingArray[..4]);

                var db = new DatabaseHelperClass();
                // Sound "1" loads as 1, and an empty Music loads as 0.
                db.Insert(new tblScore { Sound = "1", Music = "", Review = "1", Launch = "0" });
                // A row for mode 2 sets index 1 of LevelNumber.
                db.Insert(new tblMode(2, 12));
                MainPage.GetScoreList();
                Assert.Equal(12, MainPage.LevelNumber[1]);
                Assert.Equal(new[] { 1, 0, 1, 0 }, MainPage.settingArray[..4]);
            }
            finally
            {
                // Points the game back at its own database and restores the arrays, whatever
                // failed above.
                Activity1.DB_PATH = saved;
                Array.Copy(levels, MainPage.LevelNumber, levels.Length);
                Array.Copy(settings, MainPage.settingArray, settings.Length);
                File.Delete(empty);
            }

            // The level page opens on the page that holds the highest open level.
            int challenge = MainPage.LevelNumber[5];
            // Highest open challenge level 31 must open on page 3.
            MainPage.LevelNumber[5] = 31;
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = true;
                Manager.setCurrentScreen(LevelPage.Instance);
            });
            Assert.Equal(3, Get<int>(LevelPage.Instance, "currentPage"));
            MainPage.LevelNumber[5] = challenge;
            Home();
        }
    }
}
