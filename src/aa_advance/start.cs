/*
 * Game entry point. The constructor sets full-screen portrait at 30 updates per second (333333
 * ticks is 33.3 ms), enables mouse gestures and registers the ScreenManager component. LoadContent
 * loads the audio and starts the splash screen.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;



namespace aa_advance
{
	public class Start : Microsoft.Xna.Framework.Game
	{
		Microsoft.Xna.Framework.GraphicsDeviceManager graphicsDeviceManager;

		Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch;
		
		ScreenManager myScreenManager;

		public static Microsoft.Xna.Framework.Graphics.Texture2D _backKey;

		public Start()
		{
			this.graphicsDeviceManager = new Microsoft.Xna.Framework.GraphicsDeviceManager(this);
			
			this.Content.RootDirectory = "Content";

			//Orientation for Phone.
			this.graphicsDeviceManager.SupportedOrientations = DisplayOrientation.Portrait;
			TouchPanel.EnableMouseGestures = true;
			TouchPanel.EnableMouseTouchPoint = true;

			TargetElapsedTime = TimeSpan.FromTicks(333333);

			graphicsDeviceManager.IsFullScreen = true;
			InactiveSleepTime = TimeSpan.FromSeconds(1);

			myScreenManager = new ScreenManager(this);

			Components.Add(myScreenManager);
			IsMouseVisible = true;

		}

		protected override void Initialize()
		{
			
			base.Initialize();
		}

		protected override void LoadContent()
		{
			base.LoadContent();
			spriteBatch = new Microsoft.Xna.Framework.Graphics.SpriteBatch(GraphicsDevice);
			AudioManager.LoadSounds(this.Content);
			AudioManager.LoadMusic(this.Content);	
			// This first setCurrentScreen call adds the splash screen, loads its content and makes
			// it the screen that Update and Draw use.
			myScreenManager.setCurrentScreen(SplashScreen.Instance);
		}
	}
}
