/*
 * Base class for screens: it keeps button and ad settings per screen, forwards drawing, fonts,
 * gesture and mouse state and device size to the ScreenManager it is attached to, and gives empty
 * lifecycle hooks that screens override. Gesture and mouse state are static fields on
 * ScreenManager, so all screens share them. The Rectangle, Vector2 and ColorUpdate helpers
 * overwrite one static value and return it, and because these are structs each caller gets its own
 * copy.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace aa_advance
{
	public abstract class GameScreen
	{
		int ButtonWidth = 200;
		int ButtonHeight = 70;
		float TextScaling = 1f;
		List<string> WordsString = new List<String>();
		int buttonNumber = -1;
		bool isTopAd = false;
		bool isServerAdd = false;
		bool isBottomAd = false;
		bool isMousePressed = false;
		static SpriteFont font;
		static Rectangle rect = new Rectangle(0, 0, 0, 0);
		static Vector2 vect = new Vector2(0, 0);
		static Color _color = Color.White;
		bool isButtonClicked = false;
        ScreenManager myScreenManager;
        GestureType gestureType;

		public int ButtonNumber
		{
			get
			{
				return buttonNumber;
			}
			set
			{
				buttonNumber = value;
			}
		}

		public bool IsButtonClicked
		{
			get
			{
				return isButtonClicked;
			}
			set
			{
				isButtonClicked = value;
			}

		}

		public int Button_Width
		{
			get
			{
				return ButtonWidth;
			}
			set
			{
				ButtonWidth = value;
			}
		}

		public bool isMouse_Pressed
		{
			get
			{
				return isMousePressed;
			}
			set
			{
				isMousePressed = value;
			}
		}

		public int Button_Height
		{
			get
			{
				return ButtonHeight;
			}
			set
			{
				ButtonHeight = value;
			}
		}

		public float Text_Scaling
		{
			get
			{
				return TextScaling;
			}
			set
			{
				TextScaling = value;
			}
		}

		public List<string> wordsList
		{
			get
			{
				return WordsString;
			}
			set
			{
				WordsString = value;
			}
		}

		public bool isServerAddAvailable
		{
			get
			{
				return isServerAdd;
			}
			set
			{
				isServerAdd = value;
			}
		}

		public bool isTopAddAvailable
		{
			get
			{
				return isTopAd;
			}
			// Only subclasses decide whether the top ad shows.
			protected set
			{
				isTopAd = value;

			}
		}

		public bool isBottomAddAvailable
		{
			get
			{
				return isBottomAd;
			}
			protected set
			{
				isBottomAd = value;
			}
		}


		public SpriteBatch spriteBatch
		{
			// Needs screenManager to be set first, since it reads it directly.
			get { return screenManager.spriteBatch; }
		}

		public ScreenManager screenManager
		{
			get { return myScreenManager; }
			set { myScreenManager = value; }
		}

		public static SpriteFont gameFont
		{
			get { return ScreenManager.GameFont; }
		}

		public static SpriteFont ArialFont
		{
			get { return ScreenManager.ArialFont; }
        }
        
        public GestureType myGestureType
        {
            get { return gestureType; }
            // Setting this also changes TouchPanel.EnabledGestures for the whole app at once.
            set { gestureType = value; TouchPanel.EnabledGestures = value; }
        }

        public GestureSample gesture
        {
            get { return ScreenManager.gesture; }
            // Stored statically on ScreenManager, so a gesture read on one screen is seen by all.
            protected set { ScreenManager.gesture = value; }
        }

        public MouseState MouseState
        {
            get { return ScreenManager.mouseState; }
            protected set { ScreenManager.mouseState = value; }
        }

        public int Device_Width
        {
            get { return screenManager.device_width; }
        }

        public int Device_Height
        {
            get { return screenManager.device_height; }
        }

		//Basic Game Loop..
		public virtual void Initialize()
		{

		}

		public virtual void ReInitialize()
		{

		}

		public virtual void LoadContent()
		{

		}

		public virtual void Draw(GameTime gameTime)
		{

			// The server banner is drawn only when this screen allows it and the banner has a
			// non-empty click URL.
			if (isServerAddAvailable && (screenManager._bannerAd.ClickURL != null && screenManager._bannerAd.ClickURL != ""))
			{
				spriteBatch.Draw(screenManager._bannerAd.AdImage, screenManager.adProviderRectangle, Color.White);
			}
		}

		public virtual void SetAdRectangle()
		{

		}

		public virtual void Update(GameTime gameTime)
		{

		}
        
        public virtual void UpdateConfiguration()
        {

        }

		public virtual void UnloadContent()
		{

		}        

		public T LoadAsset<T>(string assetsName)
		{
			return screenManager.screenManagerContent.Load<T>(assetsName);
		}

		/// <summary>
		/// Takes the manager explicitly, so it works before this screen's screenManager is
		/// assigned.
		/// </summary>
		public T LoadAsset<T>(string assetsName, ScreenManager screenManager)
		{
			return screenManager.screenManagerContent.Load<T>(assetsName);
		}      

		/// <summary>
		/// Writes into one static Rectangle and returns it; the result is a struct copy, so later
		/// calls do not change earlier results.
		/// </summary>
		public Rectangle Rectangle(int x, int y, int width, int height)
		{
			rect.X = x;
			rect.Y = y;
			rect.Width = width;
			rect.Height = height;

			return rect;
		}

		public Vector2 Vector2(float x, float y)
		{
			vect.X = x;
			vect.Y = y;

			return vect;
		}

		/// <summary>
		/// Same pattern as Rectangle, with one shared static Color.
		/// </summary>
		public Color ColorUpdate(byte R, byte G, byte B, byte A)
		{
			_color.R = R;
			_color.G = G;
			_color.B = B;
			_color.A = A;
			return _color;
		}
        
	}
}
