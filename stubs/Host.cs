// Stand-in for the Android system that starts this app, the host program: Main creates Activity1
// and runs its lifecycle in Android's order (OnCreate runs the game until the window closes; OnStart
// and OnResume on the first frame; OnPause and OnDestroy after the window closes). Each frame, on
// the game thread, it runs the actions queued by RunOnUiThread, passes the left mouse button on to
// MonoGame's TouchPanel as the finger, Escape as the phone's back key (a virtual SDL game controller
// whose Back button is held for one frame), and Y / N to the open dialog's buttons. Before the game,
// it starts the stand-in version server and sends the game's web requests to it as their proxy.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

public static class Host
{
    static readonly ConcurrentQueue<Action> uiActions = new ConcurrentQueue<Action>();
    static readonly ConcurrentQueue<(TouchLocationState State, Vector2 Position)> touches =
        new ConcurrentQueue<(TouchLocationState, Vector2)>();
    static readonly MethodInfo addTouchEvent = typeof(TouchPanel).GetMethod("AddEvent",
        BindingFlags.NonPublic | BindingFlags.Static, null,
        new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);

    static Game game;
    static Android.App.Activity activity;
    static IntPtr backController;
    static int backPresses;

    /// <summary>The dialog that Y and N answer; AlertDialog.Show sets it.</summary>
    public static Android.App.AlertDialog OpenDialog { get; set; }

    public static void Main(string[] args)
    {
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + VersionServer.Start());
        var main = new aa_advance.Activity1();
        activity = main;
        main.Create(null);
        main.Pause();
        main.Destroy();
    }

    internal static void Post(Action action)
    {
        uiActions.Enqueue(action);
    }

    /// <summary>Closes the window, which ends the game loop that OnCreate runs.</summary>
    internal static void Close()
    {
        game?.Exit();
    }

    /// <summary>The game's view is shown: the host joins the game's frames.</summary>
    internal static void Attach()
    {
        game = (Game)typeof(Game).GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        game.Components.Add(new Frame(game));
        int device = SDL_JoystickAttachVirtual(1, 6, 15, 0);
        backController = SDL_JoystickOpen(device);
    }

    /// <summary>A finger touch at a window position, passed on as the mouse's are.</summary>
    public static void Touch(TouchLocationState state, Vector2 windowPosition)
    {
        touches.Enqueue((state, windowPosition));
    }

    /// <summary>The phone's back key, pressed once.</summary>
    public static void PressBack()
    {
        Interlocked.Increment(ref backPresses);
    }

    /// <summary>Presses the open dialog's positive (Y) or negative (N) button.</summary>
    public static void Answer(bool positive)
    {
        Post(() =>
        {
            var dialog = OpenDialog;
            OpenDialog = null;
            dialog?.Press(positive);
        });
    }

    class Frame : GameComponent
    {
        bool started, mouseDown, backHeld;
        Vector2 lastMouse;
        KeyboardState lastKeys;

        public Frame(Game game) : base(game)
        {
            UpdateOrder = -1;
        }

        public override void Update(GameTime gameTime)
        {
            if (!started)
            {
                started = true;
                activity.Start();
                activity.Resume();
            }
            while (uiActions.TryDequeue(out var action))
            {
                action();
            }
            var keys = Keyboard.GetState();
            if (keys.IsKeyDown(Keys.Escape) && !lastKeys.IsKeyDown(Keys.Escape))
            {
                PressBack();
            }
            if (keys.IsKeyDown(Keys.Y) && !lastKeys.IsKeyDown(Keys.Y))
            {
                Answer(true);
            }
            if (keys.IsKeyDown(Keys.N) && !lastKeys.IsKeyDown(Keys.N))
            {
                Answer(false);
            }
            lastKeys = keys;

            // The back button is held for one frame, then released.
            bool back = !backHeld && Volatile.Read(ref backPresses) > 0;
            if (back)
            {
                Interlocked.Decrement(ref backPresses);
            }
            if (back != backHeld)
            {
                SDL_JoystickSetVirtualButton(backController, 4, (byte)(back ? 1 : 0));
                backHeld = back;
            }

            var mouse = Mouse.GetState();
            var position = new Vector2(mouse.X, mouse.Y);
            bool down = mouse.LeftButton == ButtonState.Pressed && Game.IsActive;
            if (down != mouseDown)
            {
                AddTouch(down ? TouchLocationState.Pressed : TouchLocationState.Released, position);
            }
            else if (down && position != lastMouse)
            {
                AddTouch(TouchLocationState.Moved, position);
            }
            mouseDown = down;
            lastMouse = position;
            if (touches.TryDequeue(out var touch))
            {
                AddTouch(touch.State, touch.Position);
            }
        }

        void AddTouch(TouchLocationState state, Vector2 position)
        {
            // As Android's platform does, the touch panel's display is the window, so touch
            // positions are window pixels.
            var window = Game.Window.ClientBounds;
            if (TouchPanel.DisplayWidth != window.Width || TouchPanel.DisplayHeight != window.Height)
            {
                TouchPanel.DisplayWidth = window.Width;
                TouchPanel.DisplayHeight = window.Height;
            }
            addTouchEvent.Invoke(null, new object[] { 1, state, position });
        }
    }

    const string Sdl = "libSDL2-2.0.so.0";

    [DllImport(Sdl)]
    static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);

    [DllImport(Sdl)]
    static extern IntPtr SDL_JoystickOpen(int deviceIndex);

    [DllImport(Sdl)]
    static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
}
