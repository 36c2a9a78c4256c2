/*
 * Plays classic modes in the shared game. StartClassic opens a mode and level from the main page.
 * SpokesAfter projects the angle of every spoke a given number of frames ahead, and FromLanding
 * measures each angle against 90 degrees. ShootDot polls those projections until the moment is
 * clear, or until a spoke will be hit, and then taps. The tests cover a won level, a lost one,
 * each mode's rule, and the summary after the last level. Tests run in name order, so J09 relies
 * on the progress J08 saved.
 */
using System;
using System.Linq;
using DBHelper;
using Microsoft.Xna.Framework;
using Xunit;
using static aa_advance.Tests.Driver;

namespace aa_advance.Tests
{
    public partial class GameTests
    {
        /// <summary>
        /// Goes Home first, then sets mode and level before GamePlay becomes current, so the screen
        /// is entered with these values.
        /// </summary>
        static void StartClassic(int mode, int level)
        {
            Home();
            OnGame(() =>
            {
                GamePlay.Instance.ModeNumber = mode;
                GamePlay.levelNumber = level;
                Manager.setCurrentScreen(GamePlay.Instance);
            });
        }

        /// <summary>The angles (degrees) the spokes will stand at after the given number of frames.</summary>
        static double[] SpokesAfter(int frames)
        {
            var play = GamePlay.Instance;
            // Rotation is stored in radians and converted to degrees. Each frame moves it by
            // clockwise * wheelSpeed, taken away here: 90 degrees with clockwise 1 and speed 2
            // gives 78 after 6 frames.
            return play._listOfCircles.Select(c => MathHelper.ToDegrees(Get<float>(c, "rotation")) - frames * play.clockwise * (double)play.wheelSpeed).ToArray();
        }

        static double FromLanding(double angle)
        {
            // Folded distance from 90 degrees, within 0..180. An angle of 100 gives 10; 440 gives
            // |350 % 360| = 350, and then min(350, 10) = 10.
            double d = Math.Abs((angle - 90) % 360);
            return Math.Min(d, 360 - d);
        }

        /// <summary>
        /// Shoots the next dot: when clear, once no spoke will stand where it lands; otherwise
        /// when a spoke will be there.
        /// </summary>
        static void ShootDot(bool clear)
        {
            var play = GamePlay.Instance;
            // isMoveCircle stays true while the previous dot is moving; shooting then would
            // overlap two dots.
            WaitFor(() => !Get<bool>(play, "isMoveCircle"), 5, "the dot before");
            // Clear needs every spoke more than 10 degrees away at each of frames 3 to 9, since
            // Range(3, 7) covers 3..9. A hit needs some spoke within 2 degrees at frame 6.
            WaitFor(() => clear
                ? Enumerable.Range(3, 7).All(k => SpokesAfter(k).All(a => FromLanding(a) > 10))
                : SpokesAfter(6).Any(a => FromLanding(a) < 2), 20, "a spoke in the right place");
            Tap(240, 400);
        }

        [Fact]
        public void J08_Classic_level_won_saves_it_and_opens_the_next()
        {
            StartClassic(2, 1);
            Assert.Equal(4, GamePlay.Instance._listOfCircles.Count);
            // Each pass waits for totalDots to drop, so a dot is never fired before the last one
            // has stuck.
            while (GamePlay.Instance.totalDots > 0)
            {
                int left = GamePlay.Instance.totalDots;
                ShootDot(true);
                WaitFor(() => GamePlay.Instance.totalDots < left, 5, "the dot to stick");
            }
            // The circle list grows from 4 at the start to 12 once every dot has stuck.
            Assert.Equal(12, GamePlay.Instance._listOfCircles.Count);
            WaitFor(() => Screen is GameSummary, 10, "the summary");
            Assert.True(GameSummary.isLevelComplete);
            Assert.Single(Rows<tblStar>("select * from tblStar where Level = 1 and Mode = 2"));
            // Progress is saved both in tblMode and in LevelNumber, at index mode - 1.
            Assert.Equal(2, Rows<tblMode>("select * from tblMode where ModeNumber = 2")[0].Level);
            Assert.Equal(2, MainPage.LevelNumber[1]);

            // The summary's centre image starts the next level.
            Tap(240, 400);
            WaitFor(() => Screen is GamePlay, 5, "level 2");
            Assert.Equal(2, GamePlay.levelNumber);

            GoTo(LevelPage.Instance);
            // Level 1 now shows as cleared, and level 2 as the highest open level.
            Assert.True(LevelPage.Instance.clearList[0]);
            Assert.Equal(2, LevelPage.actualLevel);
            Home();
        }

        [Fact]
        public void J09_Classic_level_lost_shows_the_fail_summary_and_replays_the_same_level()
        {
            // Level 5 is beyond the saved progress of 2, started here directly.
            StartClassic(2, 5);
            ShootDot(false);
            WaitFor(() => Screen is GameSummary, 15, "the summary");
            Assert.False(GameSummary.isLevelComplete);
            // A loss leaves the progress J08 saved.
            Assert.Equal(2, MainPage.LevelNumber[1]);
            Tap(240, 400);
            WaitFor(() => Screen is GamePlay, 5, "the replay");
            Assert.Equal(5, GamePlay.levelNumber);
            // The replay restores the level's full dot count.
            Assert.Equal(13, GamePlay.Instance.totalDots);
            Home();
        }

        [Fact]
        public void J10_Mode_rules_lives_countdown_direction_flip_and_speed_switch()
        {
            // Easy Rush: three lives; a fail with lives left goes on with the same board.
            StartClassic(1, 1);
            // In mode 1 the moves field holds the lives, starting at 3.
            Assert.Equal(3, Get<int>(GamePlay.Instance, "moves"));
            for (int lives = 2; lives >= 1; lives--)
            {
                ShootDot(false);
                // Copied so the lambda reads the value of this pass.
                int left = lives;
                WaitFor(() => Get<int>(GamePlay.Instance, "moves") == left, 10, "a life lost");
                Assert.Same(GamePlay.Instance, Screen);
                // After a lost life the board keeps its 4 circles and 8 dots instead of resetting.
                Assert.Equal(4, GamePlay.Instance._listOfCircles.Count);
                Assert.Equal(8, GamePlay.Instance.totalDots);
                WaitFor(() => GamePlay.Instance.isUpdateCircle, 5, "play going on");
            }
            ShootDot(false);
            WaitFor(() => Screen is GameSummary, 15, "the summary after the third fail");
            Assert.False(GameSummary.isLevelComplete);

            // Time Rush: as many seconds as dots, red blinks in the last three, zero fails.
            StartClassic(3, 1);
            // The range allows for frames that ran before the read.
            Assert.InRange(Get<float>(GamePlay.Instance, "timer"), 7.5f, 8f);
            // Thirty frames is about one second of wall time, so the timer should have dropped by
            // about that much.
            Frames(30);
            Assert.InRange(Get<float>(GamePlay.Instance, "timer"), 6f, 7.6f);
            // Set on the game thread to put the timer inside its last three seconds.
            OnGame(() => Set(GamePlay.Instance, "timer", 2.5f));
            // An exact match with the red blink colour.
            WaitFor(() => Get<Color>(GamePlay.Instance, "backColor") == new Color(252, 5, 75), 5, "the red blink");
            WaitFor(() => Screen is GameSummary, 15, "the summary at zero");
            Assert.False(GameSummary.isLevelComplete);

            // Bi Directional: the wheel turns the other way after each full turn.
            StartClassic(4, 1);
            Assert.Equal(180, Get<int>(GamePlay.Instance, "MaxDelay"));
            int direction = GamePlay.Instance.clockwise;
            // Waits for clockwise to change sign, then samples the spoke angle 10 frames apart.
            WaitFor(() => GamePlay.Instance.clockwise == -direction, 10, "the direction flip");
            double before = SpokesAfter(0)[0];
            Frames(10);
            // The sign of the angle change must equal the value clockwise had before the flip.
            Assert.True(Math.Sign(SpokesAfter(0)[0] - before) == direction, "the wheel turns the other way");

            // Speed Rush: slow and fast speeds switch after a random 60 to 109 frames.
            StartClassic(5, 1);
            // Index 0 holds the slow speed (1 or 2) and index 1 the fast speed (3); play starts
            // slow.
            int[] speeds = Get<int[]>(GamePlay.Instance, "speedMode");
            Assert.InRange(speeds[0], 1, 2);
            Assert.Equal(3, speeds[1]);
            Assert.InRange(Get<int>(GamePlay.Instance, "MaxDelay"), 60, 109);
            Assert.Equal(speeds[0], GamePlay.Instance.wheelSpeed);
            // Six seconds each covers the longest delay of 109 frames.
            WaitFor(() => GamePlay.Instance.wheelSpeed == speeds[1], 6, "the fast speed");
            WaitFor(() => GamePlay.Instance.wheelSpeed == speeds[0], 6, "the slow speed again");
            Home();
        }

        [Fact]
        public void J11_Summary_after_the_last_level_returns_to_the_level_page()
        {
            // Level 150 is the last classic level; its next tap leads to the level page, and
            // levelNumber does not advance.
            ShowClassicSummary(2, 150, true);
            Tap(240, 400);
            WaitFor(() => Screen is LevelPage, 5, "the level page after level 150");
            Assert.Equal(150, GamePlay.levelNumber);

            // The same check for the last challenge level, 1065, with its summary shown over the
            // challenge screen.
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = true;
                ChallengeGamePlay.levelNumber = 1065;
                Manager.setCurrentScreen(ChallengeGamePlay.Instance);
                MainPage.isGameSummaryPage = true;
                GameSummary.isLevelComplete = true;
                Manager.setCurrentScreen(GameSummary.Instance, true);
            });
            Tap(240, 400);
            WaitFor(() => Screen is LevelPage, 5, "the level page after level 1065");
            Assert.Equal(1065, ChallengeGamePlay.levelNumber);
            Home();
        }
    }
}
