// Stand-in for the parts of MonoGame's Android build that the game uses and the desktop build
// lacks: AndroidGameActivity, the activity that hosts a Game, and Game.Activity, the running one.
namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity : Android.App.Activity
    {
        internal static AndroidGameActivity Current;

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            Current = this;
            base.OnCreate(savedInstanceState);
        }
    }
}

/// <summary>Game.Activity, as MonoGame's Android build has it, for the desktop build's Game.</summary>
public static class GameActivityExtension
{
    extension(Microsoft.Xna.Framework.Game)
    {
        public static Microsoft.Xna.Framework.AndroidGameActivity Activity
        {
            get { return Microsoft.Xna.Framework.AndroidGameActivity.Current; }
        }
    }
}
