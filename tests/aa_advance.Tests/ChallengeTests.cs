/*
 * Exercises challenge mode in the shared game. Private game state is read by reflection with Get
 * and Of, changes are made on the game thread with OnGame, and input is fed as taps through the
 * window. Wheels reads the play screen's ListCenterBoard on every access, so it always reflects
 * the level now loaded. J12 rebuilds every level and gathers all faults into one string. J13 plays
 * level 1 to the end, then checks saved progress, the next level and a failed retry. J18 checks
 * the tap-per-wheel launch rule, a shot reaching the centre, and the review prompt before level
 * 20.
 */
using System;
using System.Collections;
using System.Linq;
using DBHelper;
using Xunit;
using static aa_advance.Tests.Driver;

namespace aa_advance.Tests
{
    public partial class GameTests
    {
        /// <summary>
        /// Not cached: after RebuildLevel or a screen change this returns the wheels of the level
        /// loaded at that moment.
        /// </summary>
        static IList Wheels => Get<IList>(ChallengeGamePlay.Instance, "ListCenterBoard");

        /// <summary>
        /// Shorthand for Get on the untyped items of reflected lists, whose element types the tests
        /// never name.
        /// </summary>
        static T Of<T>(object item, string name) => Get<T>(item, name);

        [Fact]
        public void J12_Every_challenge_level_loads_with_wheels_shots_and_its_types_pins()
        {
            // One code per challenge level, indexed from zero; the thousands part of a code is the
            // level's type.
            int[] codes = Get<int[]>(GameLevel.Instance, "ArrayLevel");
            // Guards the loop below, which reads codes[level - 1] up to index 1064.
            Assert.True(codes.Length >= 1065);
            // Faults are collected instead of asserted, so a single run lists every failing level;
            // an empty string means all levels passed.
            string problems = "";
            // The whole loop runs on the game thread, so each rebuild and the reads that follow
            // cannot interleave with game updates.
            OnGame(() =>
            {
                for (int level = 1; level <= 1065; level++)
                {
                    ChallengeGamePlay.levelNumber = level;
                    // Call matches a parameterless RebuildLevel, since no arguments are passed.
                    Call(ChallengeGamePlay.Instance, "RebuildLevel");
                    // Integer division keeps the thousands, so a code of 7039 gives type 7.
                    int type = codes[level - 1] / 1000;
                    var wheels = Wheels.Cast<object>().ToList();
                    // Shots per wheel is the sum of NoPin over its ListDetails; a wheel with no
                    // details counts 0.
                    var shots = wheels.Select(w => Of<IList>(w, "ListDetails").Cast<object>().Sum(d => Of<int>(d, "NoPin"))).ToList();
                    // Only the first wheel's _GameType is compared with the type taken from the
                    // code.
                    if (wheels.Count == 0 || shots.Sum() == 0 || Of<int>(wheels[0], "_GameType") != type)
                    {
                        problems += level + ": no wheels or shots, or not type " + type + "\n";
                    }
                    // For launch types above 2, every wheel must have at least one details entry.
                    if (ChallengeGamePlay._LaunchType > 2 && wheels.Any(w => Of<IList>(w, "ListDetails").Count == 0))
                    {
                        problems += level + ": a wheel without shots for launch type " + ChallengeGamePlay._LaunchType + "\n";
                    }
                    if (type == 7)
                    {
                        for (int i = 0; i < wheels.Count; i++)
                        {
                            // Counts this wheel's pins whose _ActiveDot is false; a type 7 wheel
                            // needs at least one such pin per shot.
                            int hidden = Of<IList>(wheels[i], "ListPin").Cast<object>().Count(p => !Of<bool>(p, "_ActiveDot"));
                            if (hidden < shots[i])
                            {
                                problems += level + ": wheel " + i + " has " + hidden + " hidden pins for " + shots[i] + " shots\n";
                            }
                        }
                    }
                    // The wheel-count test comes first, so shots[0] is read only when exactly two
                    // wheels exist.
                    if (type == 8 && (wheels.Count != 2 || ChallengeGamePlay.ArrayPinD.GetLength(0) == 0 || shots[0] != 0))
                    {
                        problems += level + ": type 8 needs two wheels, its ArrayPinD rows and no shots on wheel 0\n";
                    }
                }
            });
            // Comparing with the empty string prints the whole list of faults when the assertion
            // fails.
            Assert.Equal("", problems);
        }

        /// <summary>
        /// Fires the next shot of a one-wheel challenge level: when clear, once the pin will land
        /// well away from the wheel's pins; otherwise onto one of them.
        /// </summary>
        static void Shoot(bool clear)
        {
            // Waits until the previous pin has left ListShootedDot, so only one shot is in flight
            // at a time.
            WaitFor(() => Of<IList>(Wheels[0], "ListShootedDot").Count == 0, 5, "the shot before");
            var wheel = Wheels[0];
            // Only the first details slot is used; its shooting position and attach angle fix
            // where the pin meets the wheel.
            var slot = Of<IList>(wheel, "ListDetails")[0];
            float speed = Of<float>(wheel, "_rotationSpeed");
            // Lead used to project the wheel ahead: the gap from shooting position to the wheel's
            // rim, divided by speedComp / 10, plus 100. For a distance of 300, a radius of 100 and
            // a speedComp of 50, this gives 200 / 5 + 100 = 140.
            float travel = (Microsoft.Xna.Framework.Vector2.Distance(Of<Microsoft.Xna.Framework.Vector2>(slot, "DShootingPosition"), Of<Microsoft.Xna.Framework.Vector2>(wheel, "_origin"))
                - Of<float>(wheel, "_radiusOuter")) / (Of<float>(slot, "speedComp") / 10f) + 100;
            // Smallest angle in degrees between the projected landing and any pin, folded into
            // 0..180 by min(d, 360 - d). Landing 370 against a pin at 5 gives |365 % 360| = 5.
            // With no pins the result is 180.
            Func<double> nearest = () =>
            {
                var w = Wheels[0];
                // Recomputed from the live rotation on every poll; the slot captured above
                // supplies the attach angle.
                double landing = Of<float>(w, "_rotation") + Of<float>(w, "_rotationSpeed") * travel + Of<float>(slot, "DAttachAngle");
                try
                {
                    return Of<IList>(w, "ListPin").Cast<object>()
                        .Select(p => Math.Abs((landing - Of<float>(p, "_initialAngle")) % 360))
                        .Select(d => Math.Min(d, 360 - d)).DefaultIfEmpty(180).Min();
                }
                catch (InvalidOperationException)
                {
                    // The game thread changed the pins meanwhile: not yet.
                    return double.NaN;
                }
            };
            // NaN fails both comparisons, so a poll that met a pin change simply retries. A clear
            // shot needs more than 16 degrees to the nearest pin; a hit needs less than 2.
            WaitFor(() => clear ? nearest() > 16 : nearest() < 2, 20, "the wheel in the right place");
            // This tap at the given game-space point fires the wheel's shot.
            Tap(240, 150);
            // Lets the game register the shot before the next call waits on ListShootedDot.
            Frames(12);
        }

        [Fact]
        public void J13_Challenge_level_won_is_saved_and_the_summary_opens_the_next_a_lost_one_retries()
        {
            // Index 5 of LevelNumber holds challenge progress, that is mode 6 in tblMode. The
            // value is read before play so the gain of one can be checked.
            int before = MainPage.LevelNumber[5];
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = true;
                ChallengeGamePlay.levelNumber = 1;
                Manager.setCurrentScreen(ChallengeGamePlay.Instance);
            });
            // WheelColor reaching 1 marks the end of the intro; shots before that point are not
            // waited for.
            WaitFor(() => Get<float>(ChallengeGamePlay.Instance, "WheelColor") == 1f, 15, "the intro");
            // Keeps shooting clear until wheel 0 has no NoPin left, which ends the level.
            while (Of<IList>(Wheels[0], "ListDetails").Cast<object>().Sum(d => Of<int>(d, "NoPin")) > 0)
            {
                Shoot(true);
            }
            WaitFor(() => Screen is GameSummary, 10, "the summary");
            Assert.True(GameSummary.isLevelComplete);
            // Challenge results are stored under Mode 6, in the same way as the tblMode row
            // checked below.
            Assert.Single(Rows<tblStar>("select * from tblStar where Level = 1 and Mode = 6"));
            Assert.Equal(before + 1, MainPage.LevelNumber[5]);
            Assert.Equal(before + 1, Rows<tblMode>("select * from tblMode where ModeNumber = 6")[0].Level);

            // The summary's centre tap opens the next level.
            Tap(240, 400);
            WaitFor(() => Screen is ChallengeGamePlay, 5, "the next level");
            Assert.Equal(2, ChallengeGamePlay.levelNumber);

            // A shot onto a pin fails: the summary shows, then the level retries by itself.
            WaitFor(() => Get<float>(ChallengeGamePlay.Instance, "WheelColor") == 1f, 15, "the intro");
            // A deliberate hit on a pin fails the level.
            Shoot(false);
            WaitFor(() => Screen is GameSummary, 10, "the fail summary");
            Assert.False(GameSummary.isLevelComplete);
            WaitFor(() => Screen is ChallengeGamePlay, 10, "the retry");
            Assert.Equal(2, ChallengeGamePlay.levelNumber);
            Assert.False(Get<bool>(ChallengeGamePlay.Instance, "IsLevelFail"));
            // A failed level leaves the saved progress where the win put it.
            Assert.Equal(before + 1, MainPage.LevelNumber[5]);
            Home();
        }

        /// <summary>
        /// Sets challenge mode and the level on the game thread, then returns only once the intro
        /// is over.
        /// </summary>
        static void StartChallenge(int level)
        {
            OnGame(() =>
            {
                MainPage.isChallenge_Mode = true;
                ChallengeGamePlay.levelNumber = level;
                Manager.setCurrentScreen(ChallengeGamePlay.Instance);
            });
            WaitFor(() => Get<float>(ChallengeGamePlay.Instance, "WheelColor") == 1f, 15, "the intro");
        }

        [Fact]
        public void J18_Challenge_rules_a_tap_picks_its_wheel_a_centre_shot_fails_and_every_20th_level_asks_for_a_review()
        {
            // Launch type 2: a tap on a wheel, through the letterboxed window, fires that wheel.
            int[] codes = Get<int[]>(GameLevel.Instance, "ArrayLevel");
            // IndexOf is zero-based, so adding 1 gives the level number of the first level whose
            // code is 7039.
            StartChallenge(Array.IndexOf(codes, 7039) + 1);
            Assert.Equal(2, ChallengeGamePlay._LaunchType);
            // Re-reads the wheels on each call, so the count is current.
            Func<int, int> shotsLeft = i => Of<IList>(Wheels[i], "ListDetails").Cast<object>().Sum(d => Of<int>(d, "NoPin"));
            int first = shotsLeft(0), second = shotsLeft(1);
            // The wheel's origin is in 480x800 game space; Tap maps it through the letterbox to
            // window pixels.
            var centre = Of<Microsoft.Xna.Framework.Vector2>(Wheels[1], "_origin");
            Tap(centre.X, centre.Y);
            WaitFor(() => shotsLeft(1) == second - 1, 5, "a shot from the tapped wheel");
            // The untapped wheel keeps all its shots.
            Assert.Equal(first, shotsLeft(0));

            // Type 7: a shot that reaches the centre ends in the fail summary.
            StartChallenge(7);
            // Runs on the game thread so the shot list is not changed during an update. The shot
            // is built from the list's element type, which needs a parameterless constructor, and
            // placed at the wheel's centre.
            OnGame(() =>
            {
                var wheel = Wheels[0];
                var dots = Of<IList>(wheel, "ListShootedDot");
                object shot = Activator.CreateInstance(dots.GetType().GetGenericArguments()[0]);
                Set(shot, "Posi", Of<Microsoft.Xna.Framework.Vector2>(wheel, "_origin"));
                dots.Add(shot);
            });
            WaitFor(() => Screen is GameSummary, 5, "the fail summary");
            Assert.False(GameSummary.isLevelComplete);
            WaitFor(() => Screen is ChallengeGamePlay, 10, "the retry");

            // The summary's next level asks for a review at level 20, not at 19, until one is given.
            MainPage.settingArray[2] = 0;
            // The review flag was cleared just above, so the prompt is free to appear.
            foreach (int level in new[] { 18, 19 })
            {
                // Taps closer together would make a double tap.
                Frames(30);
                // Empties the buffer so the check below sees only this pass's output.
                TakeOutput();
                // Puts the play screen underneath, then shows the summary faded over it, as the
                // game does after a level.
                OnGame(() =>
                {
                    ChallengeGamePlay.levelNumber = level;
                    Manager.setCurrentScreen(ChallengeGamePlay.Instance);
                    MainPage.isGameSummaryPage = true;
                    GameSummary.isLevelComplete = true;
                    Manager.setCurrentScreen(GameSummary.Instance, true);
                });
                Tap(240, 400);
                WaitFor(() => ChallengeGamePlay.levelNumber == level + 1, 5, "the next level");
                Frames(4);
                // Level 18 leads to 19 with no prompt; level 19 leads to 20 and prompts.
                Assert.Equal(level + 1 == 20, TakeOutput().Contains("Dialog: Enjoying aa advance? Please rate it"));
            }
            // Answers the open dialog so it does not stay open for later tests.
            Host.Answer(false);
            Home();
        }
    }
}
