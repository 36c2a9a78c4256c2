// Stand-in for the Android platform (Mono.Android): only the members this game calls, so that its
// Android code runs on the desktop. The Host class (Host.cs) plays the part of the system: it runs
// queued UI-thread actions, answers dialogs and closes the window. Nothing here is Android's code.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        /// <summary>The game assembly's name stands for the package name.</summary>
        public string PackageName
        {
            get { return typeof(Context).Assembly.GetName().Name; }
        }
    }

    public class Intent
    {
        public const string ActionView = "android.intent.action.VIEW";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }
    }

    public interface IDialogInterface
    {
    }

    public interface IDialogInterfaceOnCancelListener
    {
        void OnCancel(IDialogInterface dialog);
    }

    public interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface dialog);
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        SingleInstance = 3
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        Keyboard = 0x10,
        KeyboardHidden = 0x20,
        Orientation = 0x80,
        ScreenSize = 0x400
    }

    /// <summary>One handler (the store) is found for a view intent.</summary>
    public class PackageManager
    {
        public IList<object> QueryIntentActivities(Android.Content.Intent intent, int flags)
        {
            var handlers = new List<object>();
            if (intent.Action == Android.Content.Intent.ActionView)
            {
                handlers.Add("store");
            }
            return handlers;
        }
    }
}

namespace Android.Views
{
    public class View
    {
        public ViewStates Visibility { get; set; }
    }

    public class ViewGroup : View
    {
        public class LayoutParams
        {
            public const int MatchParent = -1;

            public LayoutParams(int width, int height)
            {
            }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4
    }

    [Flags]
    public enum GravityFlags
    {
        Center = 0x11,
        Top = 0x30,
        Bottom = 0x50
    }

    [Flags]
    public enum SystemUiFlags
    {
        LowProfile = 0x1,
        HideNavigation = 0x2,
        Fullscreen = 0x4,
        ImmersiveSticky = 0x1000
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0
    }

    public class Window
    {
        public DecorView DecorView { get; } = new DecorView();
    }

    public class DecorView : View
    {
        public StatusBarVisibility SystemUiVisibility { get; set; }
    }
}

namespace Android.Widget
{
    public class LinearLayout : Android.Views.ViewGroup
    {
        public LinearLayout(Android.Content.Context context)
        {
        }

        public void SetHorizontalGravity(Android.Views.GravityFlags gravity)
        {
        }

        public void SetVerticalGravity(Android.Views.GravityFlags gravity)
        {
        }

        /// <summary>
        /// Keeps no child: Android's LinearLayout adds the view to its children and lays it out.
        /// </summary>
        public void AddView(Android.Views.View child)
        {
        }

        public new class LayoutParams : Android.Views.ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Android.Content.Context
    {
        public Android.Views.Window Window { get; } = new Android.Views.Window();

        public Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager();

        public Android.Content.Context ApplicationContext
        {
            // Returns the activity itself, where Android returns the application's context, a
            // different object.
            get { return this; }
        }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        /// <summary>The game's view is shown: the host joins its frames.</summary>
        public void SetContentView(Android.Views.View view)
        {
            Host.Attach();
        }

        /// <summary>
        /// Adds nothing to the window, unlike Android, which places the view over the content with
        /// the given layout parameters.
        /// </summary>
        public void AddContentView(Android.Views.View view, Android.Views.ViewGroup.LayoutParams layoutParams)
        {
        }

        /// <summary>The action runs on the game thread at the host's next frame.</summary>
        public void RunOnUiThread(Action action)
        {
            Host.Post(action);
        }

        public void StartActivity(Android.Content.Intent intent)
        {
            // Launches nothing and only prints the action and URI, where Android starts the
            // activity that handles the intent.
            Console.WriteLine("StartActivity: " + intent.Action + " " + intent.Data);
        }

        /// <summary>The task goes to the background: here the window closes.</summary>
        public bool MoveTaskToBack(bool nonRoot)
        {
            Host.Close();
            return true;
        }

        internal void Create(Android.OS.Bundle bundle) => OnCreate(bundle);

        internal void Start() => OnStart();

        internal void Resume() => OnResume();

        internal void Pause() => OnPause();

        internal void Destroy() => OnDestroy();
    }

    /// <summary>
    /// Show prints the title and buttons and makes this the open dialog; the host's Y and N keys
    /// press its positive and negative buttons.
    /// </summary>
    public class AlertDialog
    {
        string title, positiveText, negativeText;
        EventHandler<Android.Content.DialogClickEventArgs> positive, negative;

        /// <summary>Presses the positive (true) or negative (false) button.</summary>
        public void Press(bool positiveButton)
        {
            (positiveButton ? positive : negative)?.Invoke(this, new Android.Content.DialogClickEventArgs());
        }

        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Android.Content.Context context)
            {
            }

            public Builder SetTitle(string title)
            {
                dialog.title = title;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler)
            {
                dialog.positiveText = text;
                dialog.positive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<Android.Content.DialogClickEventArgs> handler)
            {
                dialog.negativeText = text;
                dialog.negative = handler;
                return this;
            }

            public AlertDialog Show()
            {
                Console.WriteLine("Dialog: " + dialog.title + " [Y: " + dialog.positiveText + "] [N: " + dialog.negativeText + "]");
                Host.OpenDialog = dialog;
                return dialog;
            }
        }
    }
}
