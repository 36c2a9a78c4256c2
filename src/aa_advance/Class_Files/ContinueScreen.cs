/*
 * Sets isTopAddAvailable and isBottomAddAvailable, loads one texture, and otherwise hands each
 * lifecycle call to GameScreen; one shared instance is created lazily.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace aa_advance.Class_Files
{
    internal class ContinueScreen : GameScreen
    {
        private Texture2D _video_icon;

        private static ContinueScreen _instance;
        public static ContinueScreen Instance
        {
            get
            {
                // Built on first read of Instance and returned on every later read; the public
                // constructor can still create separate instances.
                if (_instance == null)
                {
                    _instance = new ContinueScreen();
                }
                return _instance;
            }
        }

        public ContinueScreen()
        {
            // Both flags are set during construction, so they are in place before any LoadContent
            // or Initialize call.
            isBottomAddAvailable = true;
            isTopAddAvailable = true;
        }

        public override void LoadContent()
        {
            // Fetched through the inherited LoadAsset before the base content load runs.
            _video_icon = LoadAsset<Texture2D>("");
            base.LoadContent();
        }
        public override void Initialize()
        {
            base.Initialize();
        }

        public override void ReInitialize()
        {
            base.ReInitialize();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            base.Draw(gameTime);
        }
    }
}
