/*
 * Starts the game once per process, on its own thread and with a fresh temporary SQLite file, and
 * supplies cross-thread helpers to the tests. WaitFor polls a condition on the test thread. OnGame
 * runs an action on the game thread through RunOnUiThread, waits for it, and rethrows any
 * exception. Tap maps 480x800 game-space points to window pixels and sends them through Host,
 * while Get, Set and Call reach private members by reflection. Console output is copied into a
 * shared buffer that TakeOutput drains. The assembly attributes turn off parallel runs and order
 * tests by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCaseOrderer("aa_advance.Tests.ByName", "aa_advance.Tests")]

namespace aa_advance.Tests
{
    /// <summary>
    /// MonoGame keeps one game a process, so the game is started once, through the host, and the
    /// tests drive it one after another in name order; the last one closes the window.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            // Ordinal comparison sorts the two-digit names J01 to J18 in numeric order, so tests
            // that rely on an earlier test's state run after it.
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }

    public static class Driver
    {
        /// <summary>
        /// Null until Start runs; afterwards it marks the game as running.
        /// </summary>
        static Thread gameThread;
        /// <summary>
        /// Shared by the Capture writer on the game thread and TakeOutput on the test thread, and
        /// always locked.
        /// </summary>
        static readonly StringBuilder output = new StringBuilder();

        public static string DbPath { get; private set; }

        /// <summary>
        /// The manager is reached through whichever screen is current.
        /// </summary>
        public static ScreenManager Manager => ScreenManager.updateableGameScreen.screenManager;

        public static GameScreen Screen => ScreenManager.updateableGameScreen;

        /// <summary>Starts the game on a fresh database file and waits for the main page.</summary>
        public static void Start()
        {
            // Every test's constructor calls Start, so all calls after the first return at once.
            if (gameThread != null)
            {
                return;
            }
            // A new file name for each run makes the game create and seed its database from
            // scratch.
            DbPath = Path.Combine(Path.GetTempPath(), "aa_advance_test_" + Guid.NewGuid().ToString("N") + ".sqlite");
            Activity1.DB_PATH = DbPath;
            // Console output is wrapped before the game thread starts, so its earliest prints are
            // captured.
            Console.SetOut(new Capture(Console.Out));
            gameThread = new Thread(() => Host.Main(new string[0]));
            gameThread.Start();
            // Waits up to 60 seconds to cover the splash.
            WaitFor(() => ScreenManager.updateableGameScreen is MainPage, 60, "the main page after the splash");
        }

        /// <summary>
        /// True if the game thread ends within the given number of seconds.
        /// </summary>
        public static bool GameEnded(int seconds) => gameThread.Join(TimeSpan.FromSeconds(seconds));

        /// <summary>What the game printed since the last call.</summary>
        public static string TakeOutput()
        {
            lock (output)
            {
                var text = output.ToString();
                output.Clear();
                return text;
            }
        }

        /// <summary>
        /// Polls every 15 ms. The condition is tested before the deadline, so a condition that
        /// becomes true just in time still passes.
        /// </summary>
        public static void WaitFor(Func<bool> condition, double seconds = 15, string what = "the condition")
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.UtcNow > end)
                {
                    throw new XunitException("Timed out waiting for " + what);
                }
                Thread.Sleep(15);
            }
        }

        /// <summary>Runs an action on the game thread, as RunOnUiThread does, and waits for it.</summary>
        public static void OnGame(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                // The event is set after the catch, so it is set whether or not the action throws.
                Activity1._instance.RunOnUiThread(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    done.Set();
                });
                // Gives up after 60 seconds if the game thread never runs the action.
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the game thread did not run the action");
            }
            if (error != null)
            {
                // Rethrows the game-thread exception on the test thread, where xUnit reports it.
                throw new XunitException("On the game thread: " + error);
            }
        }

        public static void Frames(int count)
        {
            // Counts nothing: each frame is taken as 34 ms, so Frames(30) sleeps about 1.02
            // seconds.
            Thread.Sleep(count * 34);
        }

        public static void GoTo(GameScreen screen, bool faded = false)
        {
            OnGame(() => Manager.setCurrentScreen(screen, faded));
        }

        /// <summary>A finger tap at a point of the 480x800 game space, as the window shows it.</summary>
        public static void Tap(float x, float y)
        {
            var pixel = ToWindow(x, y);
            // Press and release at one pixel make a single tap.
            Host.Touch(TouchLocationState.Pressed, pixel);
            Host.Touch(TouchLocationState.Released, pixel);
            // Gives the game a few frames to handle the tap.
            Frames(4);
        }

        public static Vector2 ToWindow(float x, float y)
        {
            var bounds = Manager.Game.Window.ClientBounds;
            // Letterboxing scales by the smaller ratio and centres the result. A 600x800 window
            // gives a scale of 1 and an x offset of 60, so game point (240, 400) maps to (300,
            // 400).
            float scale = Math.Min(bounds.Width / 480f, bounds.Height / 800f);
            return new Vector2((bounds.Width - 480 * scale) / 2 + x * scale, (bounds.Height - 800 * scale) / 2 + y * scale);
        }

        public static void Back()
        {
            Host.PressBack();
            Frames(4);
        }

        public static T Get<T>(object target, string name)
        {
            // A Type target reads a static field with a null instance. A name with no matching
            // field makes GetField return null, and the read then throws.
            var type = target as Type ?? target.GetType();
            var field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return (T)field.GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value)
        {
            var type = target as Type ?? target.GetType();
            var field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            field.SetValue(target is Type ? null : target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            // The overload is chosen by the runtime types of the arguments, so every argument must
            // be non-null.
            var method = type.GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static,
                null, args.Select(a => a.GetType()).ToArray(), null);
            return method.Invoke(target is Type ? null : target, args);
        }

        public static List<T> Rows<T>(string sql, params object[] args) where T : new()
        {
            // Opens a new connection to the game's DbPath for each query and closes it afterwards.
            using (var connection = new SQLite.SQLiteConnection(DbPath))
            {
                return connection.Query<T>(sql, args);
            }
        }

        /// <summary>Where an orbiting disc stands now: centre (cx, cy), radius, its angle plus the screen's rotation.</summary>
        public static Vector2 Orbit(GameScreen screen, float cx, float cy, float radius, int angle, int framesAhead = 4)
        {
            // Takes framesAhead off the screen's extraRotation. With angle 180, extraRotation 10
            // and the default 4, the disc stands at 186 degrees: (240 + 79.6, 480 - 8.4) for
            // centre (240, 480) and radius 80.
            float rotation = Get<float>(screen, "extraRotation") - framesAhead;
            return new Vector2(cx - radius * (float)Math.Cos(MathHelper.ToRadians(angle + rotation)),
                cy + radius * (float)Math.Sin(MathHelper.ToRadians(angle + rotation)));
        }

        /// <summary>
        /// Copies every write into the shared buffer and then passes it on to the original console
        /// writer. Other TextWriter writes reach these two overrides through the base class.
        /// </summary>
        class Capture : TextWriter
        {
            readonly TextWriter inner;

            public Capture(TextWriter inner)
            {
                this.inner = inner;
            }

            public override Encoding Encoding => inner.Encoding;

            public override void Write(char value)
            {
                lock (output)
                {
                    output.Append(value);
                }
                inner.Write(value);
            }

            public override void Write(string value)
            {
                lock (output)
                {
                    output.Append(value);
                }
                inner.Write(value);
            }
        }
    }
}
