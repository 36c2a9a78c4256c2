/*
 * Game component that owns every screen and sends each frame to the current one. setCurrentScreen
 * adds, loads and activates screens. Update advances only the updateable screen and the tweens.
 * Draw renders an optional faded background screen beneath the drawable one, inside one
 * camera-transformed batch, and touch tests map positions through the same camera into 480x800
 * design space. A one-second timer paces banner and interstitial ads and posts Android calls to
 * the UI thread. Screen texts come from a manager XML of keys and a per-culture XML of
 * translations.
 */
using Android.Content.PM;
using Android.Views;
using Microsoft.Xna.Framework.Graphics;
using MyCamera;
using MyCamera.ViewportAdapters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Xml.Linq;
using System.Xml.XPath;
using TweenAccesors;
using TweenEngine;

namespace aa_advance
{
	public class ScreenManager: Microsoft.Xna.Framework.DrawableGameComponent
	{
		//List to store game screen 
		public static List<GameScreen> gameScreens = new List<GameScreen>();

		static List<string> workingList = new List<string>();
		static Microsoft.Xna.Framework.Rectangle rect = new Microsoft.Xna.Framework.Rectangle(0, 0, 0, 0);

		// To import language .
		public static Language language;

		public Microsoft.Xna.Framework.Content.ContentManager screenManagerContent;

		public Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch;

		// To set the default font of our game.
		public static Microsoft.Xna.Framework.Graphics.SpriteFont GameFont;		

		////ArialFont Object
		public static Microsoft.Xna.Framework.Graphics.SpriteFont ArialFont;

		// To store mouse gesture i.e tap or hold or swipe.
		public static Microsoft.Xna.Framework.Input.Touch.GestureSample gesture;

		public static Microsoft.Xna.Framework.Graphics.Texture2D blank;

		public static Microsoft.Xna.Framework.Graphics.Texture2D messageBox;

		// To store mouse state i.e mouse is hold or tap or swipe or hover.
		public static Microsoft.Xna.Framework.Input.MouseState mouseState;

		// Screen which is currently active and updating.
		public static GameScreen updateableGameScreen;

		// Screen which is currently active and Drawing.
		public static GameScreen drawableGameScreen;

		// Reserve Screen which will Draw at background.
		public static GameScreen fadedGameScreen;

		//Backup Screen which will Draw at background to draw constant Items.
		public static GameScreen AddPageGameScreen;

		/// <summary>
		/// Holds the real viewport size in pixels, captured in LoadContent; fade draws over it
		/// without the camera transform.
		/// </summary>
		Microsoft.Xna.Framework.Rectangle fadedRect;

		public static XDocument languageManagerDocument;

		public static XDocument languageDocument;

		string currentCulture;

		public static string Game_Name;

		float Button_BorderPercentage;

		float TextScaling_Limit;

		public Microsoft.Xna.Framework.Rectangle adProviderRectangle;

		public static bool isBrowserLaunch;

		bool isMicrosoftAddAvailable;
		public static bool isScreenChange ;
		public  static int GameVersion ;		

		public static bool isNewVersionAvailable;

		/// <summary>
		/// Created once in LoadContent and advanced by Update with the elapsed seconds; UpdateTween
		/// starts its tweens here.
		/// </summary>
		TweenManager tweenManager;
		System.Timers.Timer timer;
		int bannerAdCount;
		public AdRequest _bannerAd;
		public Activity1 _activity;
		bool AdLoaded;
		bool showInterstitial;
		bool requestInterstitial;
		/// <summary>
		/// Seconds counted in the current interstitial phase: up to 20 before a load, then up to 10
		/// before a show.
		/// </summary>
		int interStitialRequestCounter;
		float count;

		/// <summary>
		/// Runs before LoadContent, so it touches no graphics. It takes the activity instance,
		/// loads scores and requests the first banner at once.
		/// </summary>
		public ScreenManager(Microsoft.Xna.Framework.Game game): base(game)
		{
			isNewVersionAvailable = false;
			ScreenManager.GameVersion = 2;
			Game_Name = "aa advance";
			_activity =Activity1._instance;
			MainPage.GetScoreList ();
			_bannerAd = new AdRequest (this, "");
			_bannerAd.RequestAd ();

		}
		public override void Initialize()
		{
			requestInterstitial = true;
			showInterstitial = false;
			gameScreens.Clear();
			bannerAdCount = 0;
			// The null check stops a repeated Initialize from creating a second timer, which would
			// double the ad requests.
			if (timer == null) {
				timer = new System.Timers.Timer(); 
				timer.Interval = 1000;
				timer.Elapsed+= new System.Timers.ElapsedEventHandler(timer_Elapsed);
				timer.Start ();

			}
			base.Initialize();
		}
		protected void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// Every exception is swallowed, so a failure on this thread-pool timer thread does not
			// stop later ticks.
			try {
				// The count goes 1 to 30 over thirty ticks; the 31st tick resets it and requests a
				// banner, so about one request every 31 seconds.
				if (bannerAdCount < 30) {
					bannerAdCount += 1;
				} else {
					bannerAdCount = 0;
					_bannerAd.RequestAd();
				}

				// In the request phase, tick 20 posts a load to the UI thread, unless the summary
				// page is open; then the counter stays at 20 and the load is retried every second.
				// In the show phase, from tick 10 on, ShowFullScreenAd is posted on every tick
				// until it resets the phase.
				if (showInterstitial) {
					if (interStitialRequestCounter == 10) {
						_activity.RunOnUiThread (ShowFullScreenAd);
					} else {
						interStitialRequestCounter += 1;
					}
				} else if(requestInterstitial){
							if (interStitialRequestCounter == 20) {
							if (!MainPage.isGameSummaryPage) {
									interStitialRequestCounter = 0;
									_activity.RunOnUiThread (LoadFullScreenAd);
							}
							} else {
								interStitialRequestCounter += 1;
							}
						}
			}catch {
			}
		}
		/// <summary>
		/// Runs on the UI thread after the timer has reset the counter to 0. If no interstitial is
		/// loaded yet, it switches to the show phase and starts a load; if one is already loaded,
		/// the flags stay as they are.
		/// </summary>
		void LoadFullScreenAd()
		{
			if (!_activity.mInterstitialAd.IsLoaded) {
				showInterstitial = true;
				requestInterstitial = false;
				
					count = 0;

				Android.Gms.Ads.AdRequest adRequest = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(_activity.test_device_id).Build();
				_activity.mInterstitialAd.LoadAd(adRequest);
			}
		}
		/// <summary>
		/// Shows a loaded ad only on the summary page of a completed level whose number is even in
		/// either play mode. Otherwise the timer calls again next second. If nothing is loaded, the
		/// cycle returns to the request phase at 0.
		/// </summary>
		void ShowFullScreenAd()
		{
			if(_activity.mInterstitialAd.IsLoaded){
				if (MainPage.isGameSummaryPage && GameSummary.isLevelComplete 
					&& ( ChallengeGamePlay.levelNumber % 2 == 0 || GamePlay.levelNumber % 2 == 0) ) {
					_activity.mInterstitialAd.Show();
					showInterstitial = false;
					requestInterstitial = true;
					interStitialRequestCounter = 0;
				}
			} else {
				interStitialRequestCounter = 0;
				showInterstitial = false;
				requestInterstitial = true;
			}
		}
		
		// Loading All Contents required in game and initialise all graphics object.
		protected override void LoadContent()
		{
			//Setting width and height manually
			device_width = 480;
			// This fixed design size is handed to the viewport adapter, and every screen and touch
			// test works in these coordinates.
			device_height = 800;
			var viewportAdapter = new MyCamera.ViewportAdapters.BoxingViewportAdapter(
					Game.Window, GraphicsDevice, device_width, device_height);

			_camera = new MyCamera.Camera2D(viewportAdapter);
			_camera.Zoom = 1.0f;

			screenManagerContent = Game.Content;
			spriteBatch = new Microsoft.Xna.Framework.Graphics.SpriteBatch(Game.GraphicsDevice);
			GameFont = screenManagerContent.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>("Challenge_Asset\\English");
			ArialFont = screenManagerContent.Load<Microsoft.Xna.Framework.Graphics.SpriteFont>("Arial");
			blank = screenManagerContent.Load<Microsoft.Xna.Framework.Graphics.Texture2D>("blank");
			fadedRect = new Microsoft.Xna.Framework.Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);
			
			//To tween accessors
			if (tweenManager == null) {
				// The guard registers the accessor with Tween only once, even if LoadContent runs
				// again.
				tweenManager = new TweenManager ();
				Tween.registerAccessor (typeof(TweenAccesors.TweenObject), new TweenAccesors.Vector2Accessor ());
			}
			base.LoadContent();
		}
		/// <summary>
		/// Moves the accessor's value on _tweenObject by relativeTargetPosition over duration
		/// seconds, eased by the object's Equation. It advances only when Update ticks
		/// tweenManager.
		/// </summary>
		public void UpdateTween(TweenObject _tweenObject,int _accessor, float duration, float relativeTargetPosition){
			Tween.to (_tweenObject, _accessor, duration )
				.ease(_tweenObject.Equation)
				.targetRelative(relativeTargetPosition)
				.start (tweenManager);
		}
		// To Draw screen and graphics.
		public override void Draw(Microsoft.Xna.Framework.GameTime gameTime)
		{
			// Clear backgroung
			GraphicsDevice.Clear(Microsoft.Xna.Framework.Color.Black);
			// Every screen draws inside this one batch, transformed by the camera, so screens can
			// use design coordinates.
			var transformMatrix = _camera.GetViewMatrix( Microsoft.Xna.Framework.Vector2.Zero );
			spriteBatch.Begin(Microsoft.Xna.Framework.Graphics.SpriteSortMode.Deferred,
				null, null, null, null, null, transformMatrix);

			//draw updateableGameScreen or drawableGameScreen
			if (fadedGameScreen == null)
			{
				// IndexOf gives -1 for a screen that was never added by setCurrentScreen, and the
				// indexer then throws.
				gameScreens[gameScreens.IndexOf(drawableGameScreen)].Draw(gameTime);
				AddPageGameScreen = drawableGameScreen;
			}
			else
			{
				//draw updateableGameScreen or drawableGameScreen
				gameScreens[gameScreens.IndexOf(fadedGameScreen)].Draw(gameTime);
				// The faded screen is drawn first, so the current screen, for example the
				// MessageBox that onBackKey opens, lies on top of it.
				AddPageGameScreen = drawableGameScreen;
				gameScreens[gameScreens.IndexOf(drawableGameScreen)].Draw(gameTime);
			}
			spriteBatch.End();

			base.Draw(gameTime);
		}
		
		// Update The Graphics and Input to update screen and graphics according to status of graphics or Input.
		public override void Update(Microsoft.Xna.Framework.GameTime gameTime)
		{
			// The back key is read through player one's gamepad Back button. Only
			// updateableGameScreen gets Update, so a faded background screen is drawn but does not
			// change.
			if (Microsoft.Xna.Framework.Input.GamePad.GetState(Microsoft.Xna.Framework.PlayerIndex.One).Buttons.Back == Microsoft.Xna.Framework.Input.ButtonState.Pressed)
			{
                    onBackKey();
			}

			//Update updateableGameScreen or drawableGameScreen
			gameScreens[gameScreens.IndexOf(updateableGameScreen)].Update(gameTime);

			//Updating Tween manager
			tweenManager.update((float)gameTime.ElapsedGameTime.TotalSeconds);
			base.Update(gameTime);
		}
		
		protected override void UnloadContent()
		{
			base.UnloadContent();
		}
		
		public bool IsClickBackKey(Microsoft.Xna.Framework.Rectangle _backButton)
		{
			if (this.checkPoints(_backButton))
			{
				return true;
			}
			return false;
		}
		
		// Returning screenList of Game.
		public List<GameScreen> screenList
		{
			get
			{
				return gameScreens;
			}
		}
		
		/*
		* This function will add input screen into updateableGameScreen or drawableGameScreen or fadedGameScreen
		* @isPreviousScreenFaded is used to decide where input screen(ScreenInstance) should be added.
		*/

		public void setCurrentScreen(GameScreen ScreenInstance, bool isPreviousScreenFaded = false, bool isWordListAlwaysUpdates = false)
		{
			// With isPreviousScreenFaded set, the screen now on display is kept as the background;
			// otherwise any background is dropped.
			if(isPreviousScreenFaded)
			{
				if (isPreviousScreenFaded == true)
				{
					fadedGameScreen = drawableGameScreen;
				}
			}
			else
				fadedGameScreen = null;

			// On a screen's first activation it is added and given this manager before
			// LoadContent, which may read screenManager, as SplashScreen's does; Initialize runs
			// after that. Later activations skip this, so content loads once per screen.
			if (!gameScreens.Contains(ScreenInstance))
			{
				gameScreens.Add(ScreenInstance);
				ScreenInstance.screenManager = this;
				ScreenInstance.LoadContent();
				updateableGameScreen = ScreenInstance;
				updateableGameScreen.Initialize();
			}

			// On every activation, the screen becomes both the updated and the drawn screen, is
			// reinitialised, and gets its ad rectangle and banner visibility.
			updateableGameScreen = ScreenInstance;
			drawableGameScreen = updateableGameScreen;

			updateableGameScreen.ReInitialize();

		    updateableGameScreen.SetAdRectangle();
			isScreenChange = true;
			UpdateAds (updateableGameScreen.isTopAddAvailable, updateableGameScreen.isBottomAddAvailable);
		}
		
		//Swaps screen and used to swap instance kinda called like that ;).
		public void swapScreen()
		{
			// Makes the background screen kept by setCurrentScreen current again. It does not call
			// ReInitialize, so that screen resumes as it was; with no background, nothing happens.
			if (fadedGameScreen != null)
			{
				updateableGameScreen = fadedGameScreen;

				updateableGameScreen.SetAdRectangle();

				updateableGameScreen.myGestureType = fadedGameScreen.myGestureType;

				drawableGameScreen = updateableGameScreen;

				fadedGameScreen = null;
				UpdateAds (updateableGameScreen.isTopAddAvailable, updateableGameScreen.isBottomAddAvailable);
				isScreenChange = true;
			}
		}
		
		//To Update are currenty active but Advertisement according to Microsoft Add and Game Add.
		public static void UpdateAds(bool isMicrosoftAddAvailable)
		{

			// Only when isMicrosoftAddAvailable is true is the current screen's server ad flag
			// turned off.
			if (isMicrosoftAddAvailable && updateableGameScreen.isServerAddAvailable)
			{
				updateableGameScreen.isServerAddAvailable = false;
			}
		}
		/// <summary>
		/// Invisible hides a layout but keeps its space, unlike Gone.
		/// </summary>
		public void UpdateAds(bool isTopadd,bool isBottomAd)
		{
			if (isTopadd) {
				_activity.layoutTop.Visibility = ViewStates.Visible;
			} else {
				_activity.layoutTop.Visibility = ViewStates.Invisible;
			}
			if (isBottomAd) {
				_activity.layoutBottom.Visibility = ViewStates.Visible;
			} else {
				_activity.layoutBottom.Visibility = ViewStates.Invisible;
			}
		}
		//Checking given point (vector 2) is in same position where tapping (Checking tap & given rectangle, vector 2 is in same position), used mostly in Menu Screens with out moving objects
		public bool checkPoints(Microsoft.Xna.Framework.Rectangle rectangleName)
		{
			// gesture holds screen pixels, so it is mapped into design coordinates first.
			// Convert.ToInt32 rounds halves to even: 10.5 becomes 10 and 11.5 becomes 12.
			var touchPosition = _camera.ScreenToWorld(gesture.Position);
			if (rectangleName.Contains (Convert.ToInt32 (touchPosition.X), Convert.ToInt32 (touchPosition.Y))) {
				return true;
			} else {
				return false;
			}
		}

		public bool checkPoints(Microsoft.Xna.Framework.Vector2 vectorName
			,int assets_Width,int assets_height )
		{
			var touchPosition = _camera.ScreenToWorld(gesture.Position);
			// The strict comparisons leave out the edges. At (100,200) with width 50, only an X
			// strictly between 100 and 150 hits.
			if ((touchPosition.X > vectorName.X) && (touchPosition.X < vectorName.X + assets_Width)
				&& (touchPosition.Y > vectorName.Y) && (touchPosition.Y < vectorName.Y + assets_height))
			{
				return true;
			}
			return false;
		}

		public bool checkPoints(Microsoft.Xna.Framework.Rectangle rectangleName, Microsoft.Xna.Framework.Vector2 tappingPos)
		{
			var touchPosition = _camera.ScreenToWorld(tappingPos);
			if (rectangleName.Contains(touchPosition))
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Mouse coordinates are used as they are, without the camera mapping that the touch tests
		/// apply.
		/// </summary>
		public bool checkPointsForMouse(Microsoft.Xna.Framework.Rectangle rectangleName)
		{
			//for pc
			if (rectangleName.Contains(mouseState.X, mouseState.Y))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Overwrites the shared rect and returns a struct copy, so later calls do not change
		/// earlier results.
		/// </summary>
		public static Microsoft.Xna.Framework.Rectangle Rectangle(int x, int y, int width, int height)
		{
			rect.X = x;
			rect.Y = y;
			rect.Width = width;
			rect.Height = height;
			return rect;
		}

		// To create fade in background used as overlay.
		public void fade(float fading_percentage)
		{
			// Begins its own batch without the camera, so it must run while spriteBatch is not
			// already begun. The percentage sets the alpha: 40 gives Color.Black * 0.4.
			spriteBatch.Begin();
			spriteBatch.Draw(blank, fadedRect, Microsoft.Xna.Framework.Color.Black * (fading_percentage / 100));
			spriteBatch.End();
		}
		public bool isClickOnAdd()
		{
			// Tests the raw gesture position, without the camera, against adProviderRectangle. Any
			// hit returns true, even with an empty URL or no app that can open it; only an
			// exception returns false.
			if (updateableGameScreen.isServerAddAvailable)
			{
				if (adProviderRectangle.Contains(Convert.ToInt32(gesture.Position.X), Convert.ToInt32(gesture.Position.Y)))
				{
					try
					{
						if (_bannerAd.ClickURL != null && _bannerAd.ClickURL != "")
						{
							global::Android.Net.Uri uri = global::Android.Net.Uri.Parse(_bannerAd.ClickURL);
							global::Android.Content.Intent intent = new global::Android.Content.Intent("android.intent.action.VIEW", uri);
							// The intent starts only when some activity resolves it, since
							// StartActivity throws when none does.
							var list = Activity1._instance.PackageManager.QueryIntentActivities(intent, 0);
							if (list.Count > 0)
							{
								 Activity1._instance.StartActivity(intent);
							}
						}
						return true;
					} catch
					{
						return false;
					}
				}
			}
			return false;
		}

		public void onBackKey()
		{
			// The main page asks whether to exit. Other screens outside the level page and summary
			// flow either open MessageBox over themselves or, if a background is already kept,
			// swap back to it. The level page handles its own back key, and the summary flow
			// returns to the level page.
			if (updateableGameScreen == MainPage.Instance)
			{
				ShowExitDialog();
			}
			else if (updateableGameScreen != LevelPage.Instance && MainPage.isGameSummaryPage == false)
			{
                if (fadedGameScreen == null)
                    setCurrentScreen(MessageBox.Instance, true);
                else
                    swapScreen();

			}
			else if (updateableGameScreen == LevelPage.Instance)
			{
				LevelPage.Instance.onBackKey();
			}
			else if (MainPage.isGameSummaryPage == true)
			{
				if(updateableGameScreen == GameSummary.Instance)
				{
					MainPage.isGameSummaryPage = false;
					setCurrentScreen(LevelPage.Instance);
				}
				else
				{
					MainPage.isGameSummaryPage = false;
					setCurrentScreen(LevelPage.Instance);
				}
			}
		}

		void ShowExitDialog()
		{
			// The dialog is built here but shown through RunOnUiThread, because Android dialogs
			// are shown on the UI thread. Yes moves the task to the back without finishing it, and
			// No restores full screen.
			Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
			alert.SetTitle("Exit aa advance");
			alert.SetPositiveButton("Yes", (senderAlert, args) =>
			{
				Microsoft.Xna.Framework.Game.Activity.MoveTaskToBack(true);
			});
			alert.SetNegativeButton("No", (senderAlert, args) =>
			{
				_activity.Do_full_screen();
			});
			_activity.RunOnUiThread(() => {
				alert.Show();
			});
		}

		public void loadXml()
		{
			// Keeps the first two letters of the culture name, so fr-FR gives fr; a shorter name
			// makes Substring throw. It needs languageManagerDocument already loaded, and
			// Game_Name ends up as the AppName of the last GamePage element.
			currentCulture =System.Convert.ToString( System.Globalization.CultureInfo.CurrentUICulture);
			currentCulture = currentCulture.Substring(0, 2);
			foreach (var culture in languageManagerDocument.Descendants("Culture"))
			{
				if (languageDocument == null)
				{
					break;
				}
			}
			foreach (var gamePage in languageManagerDocument.Descendants("GamePage"))
			{
				Game_Name = gamePage.Attribute("AppName").Value;
			}
		}

		/// <summary>
		/// The manager XML is loaded once and cached, while the language document is reset and
		/// loaded again on every call.
		/// </summary>
		public static void loadXml(string currentCulture)
		{
			workingList.Clear();
			ScreenManager.languageDocument = null;

			if (ScreenManager.languageManagerDocument == null)
			{
				using (var stream = Microsoft.Xna.Framework.TitleContainer.OpenStream(@"Content\multilingual\__launguageManager\laungageManager.xml"))
				{
					ScreenManager.languageManagerDocument = XDocument.Load(stream);
				}
			}

			foreach (var culture in ScreenManager.languageManagerDocument.Descendants("Culture"))
			{
				// is used to launch other language other than default.
				foreach (var attribute in culture.Attributes())
				{
					// A match turns fr into fr-FR and loads fr-FR.xml from an fr-FR folder under
					// multilingual. The break leaves only the attribute loop, and the filled
					// document then skips the default.
					if((System.Convert.ToString(attribute.Name) == currentCulture) ) {
						currentCulture = currentCulture + "-" + currentCulture.ToUpper();
						using (var stream = Microsoft.Xna.Framework.TitleContainer.OpenStream(@"Content\multilingual\" + System.IO.Path.Combine(currentCulture, currentCulture) + ".xml"))
						{
							ScreenManager.languageDocument = XDocument.Load(stream);
							ScreenManager.language = Language.NonEnglish;
							break;
						}
					}
				}
				// is used to load default language.
				if(ScreenManager.languageDocument == null)
				{
					// When the first Culture element has no match, the default is loaded and the
					// outer loop ends, so only that element can pick a language.
					using (var stream = Microsoft.Xna.Framework.TitleContainer.OpenStream(@"Content\multilingual\_default\default.xml"))
					{
						ScreenManager.languageDocument = XDocument.Load(stream);
						ScreenManager.language = Language.English;
						break;
					}
				}
				
			}
			foreach (var gamePage in ScreenManager.languageManagerDocument.Descendants("GamePage"))
			{
				Game_Name = gamePage.Attribute("AppName").Value;
			}
		}

		public enum Language
		{
			English,
			NonEnglish
		};

		public void readXml()
		{
			// Texts holds comma-separated keys, so Texts="play,exit" gives [play, exit]. Each key
			// is replaced by the value of the attribute with the same name on a vimapTag element,
			// so a missing attribute makes Value throw. AppName inside a value becomes Game_Name.
			foreach (var screenElement in languageManagerDocument.Descendants(updateableGameScreen.GetType().Name))
			{
				updateableGameScreen.wordsList.Clear();

				//sets to list word Stored in laungageManager.xml
				updateableGameScreen.wordsList = 
					screenElement.Attribute("Texts").Value.Split(new string[] { ","}, 
					StringSplitOptions.RemoveEmptyEntries)
						.ToList<string>();
				// Resets List capacity to save memory.
				updateableGameScreen.wordsList.Capacity = updateableGameScreen.wordsList.Count;

				//sets words from list matching words of current screen based on tag used in laungageManager.xml 
				foreach (var tag in languageDocument.Descendants("vimapTag"))
				{
					for (int i = 0; i < updateableGameScreen.wordsList.Count; i++)
					{
						updateableGameScreen.wordsList[i] =
							tag.Attribute(updateableGameScreen.wordsList[i]).Value;

						if (updateableGameScreen.wordsList[i].Contains("AppName"))
						{
							updateableGameScreen.wordsList[i] = updateableGameScreen.wordsList[i].Replace("AppName", ScreenManager.Game_Name);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same lookup for any class name. ref is needed because the split builds a new list, which
		/// must replace the caller's variable.
		/// </summary>
		public void readXml(string ClassName ,ref List<string> wordsList)
		{
			foreach (var screenElement in languageManagerDocument.Descendants(ClassName))
			{
				wordsList.Clear();

				//sets to list word Stored in laungageManager.xml
				wordsList =
					screenElement.Attribute("Texts").Value.Split(new string[] { "," },
					StringSplitOptions.RemoveEmptyEntries)
						.ToList<string>();
				// Resets List capacity to save memory.
				wordsList.Capacity = wordsList.Count;

				//sets words from list matching words of current screen based on tag used in laungageManager.xml 
				foreach (var tag in languageDocument.Descendants("vimapTag"))
				{
					for (int i = 0; i < wordsList.Count; i++)
					{
						wordsList[i] =
							tag.Attribute(wordsList[i]).Value;

						if(wordsList[i].Contains("AppName"))
						{
							wordsList[i] = wordsList[i].Replace("AppName", ScreenManager.Game_Name);
						}
					}
				}
			}

		}

		
		//this function helps us to adjust text and button size according to word length it is used in button class Screen.
		public void AutoAdjustTextsAndButtonsSize()
		{
			// Finds the widest text at the current Text_Scaling and widens the button by
			// Button_BorderPercentage percent. If the text still overflows, it shrinks the scale,
			// or, at TextScaling_Limit, sizes the button to the text.
			int lengthInPixel = 0;
			int wordTex_index = 0;
			int width_original = updateableGameScreen.Button_Width;
			float testScaling = 0;

			// Any error, such as an empty wordsList, leaves in place whatever was already changed.
			try
			{
				lengthInPixel = Convert.ToInt32(GameScreen.gameFont.MeasureString(updateableGameScreen.wordsList[0]).X * updateableGameScreen.Text_Scaling);
				for (int i = 1; i < updateableGameScreen.wordsList.Count; i++)
				{
					if (lengthInPixel < GameScreen.gameFont.MeasureString(updateableGameScreen.wordsList[i]).X * updateableGameScreen.Text_Scaling)
					{
						wordTex_index = i;
						lengthInPixel = Convert.ToInt32(GameScreen.gameFont.MeasureString(updateableGameScreen.wordsList[i]).X * updateableGameScreen.Text_Scaling);
					}
				}

				updateableGameScreen.Button_Width += Convert.ToInt32((Button_BorderPercentage / 100) * (updateableGameScreen.Button_Width));

				//condition to force adjust. this will adjust all text in smaller scale but design wise it will be compelling.
				if (updateableGameScreen.Button_Width < lengthInPixel)
				{
					// Both divisions are integer divisions. For an 8-letter word measuring 200 px,
					// with original width 120 and Text_Scaling 1: 200/8 = 25 and 120/8 = 15, so
					// testScaling = 1/25*15 = 0.6.
					float scalingValue = lengthInPixel / updateableGameScreen.wordsList[wordTex_index].Length;
					float textScalingUnit = width_original / updateableGameScreen.wordsList[wordTex_index].Length;

					//Testing scaling value if not using than also any other added value of Button_BorderPercentage variable is not going to effect 
					testScaling = (updateableGameScreen.Text_Scaling / scalingValue) * textScalingUnit;

					//that means scaling of text is at highest point.
					if (testScaling > TextScaling_Limit)
					{
						updateableGameScreen.Text_Scaling = testScaling;
					}
					else
					{
						//Force to set text scaling at bare minimum level but on expense of adjusting buttons according to that.
						updateableGameScreen.Text_Scaling = TextScaling_Limit;
						// At the floor scale, the button is resized to the widest word plus the
						// border percentage.
						updateableGameScreen.Button_Width = Convert.ToInt32(GameScreen.gameFont.MeasureString(updateableGameScreen.wordsList[wordTex_index]).X * updateableGameScreen.Text_Scaling);
						updateableGameScreen.Button_Width += Convert.ToInt32((Button_BorderPercentage / 100) * (updateableGameScreen.Button_Width));
					}
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Created in LoadContent. Draw and every touch test use it, so none of them may run
		/// earlier.
		/// </summary>
		internal Camera2D _camera;

		internal int device_width;
		internal int device_height;

	}
}
