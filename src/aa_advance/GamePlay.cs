/*
 * Runs one level of a game in which tap gestures launch dots up into a ring of circles turning
 * around a fixed center, and in most modes the level fails as soon as any two circles' rectangles
 * overlap. ReInitialize reads the level's row from ArrayLevel and the current ModeNumber to build
 * the starting circles and the mode state. Each Update then runs, in order, the mode rules, the
 * circle updates, the overlap test, tap input, the flight of the launched dot, and either the
 * grow-out success animation or the pulse-and-collapse failure animation. Draw renders that same
 * state. Both endings switch to the summary screen, and a success on the mode's highest unlocked
 * level also stores progress.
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
    partial class GameLevel
    {
        struct Col
        {
            public int wheel;
            public int Angle;
            public int Length;
        };
    }
    public class GamePlay : GameScreen
	{
		/// <summary>
		/// One row per level, indexed by levelNumber: column 0 is how many circles start on the
		/// wheel, 1 the direction copied to clockwise, 2 the speed copied to wheelSpeed, 3 the dots
		/// to place (and the countdown seconds in mode 3); e.g. {4,1,2,8} starts four circles 90
		/// degrees apart with eight dots to place.
		/// </summary>
		int[,] ArrayLevel = new int[,] { 
		{0,0,0,5},
        {4,1,2,8},      
        {4,1,2,10},
        {4,1,2,11},
        {4,1,3,12},
        {5,-1,2,13},
        {5,1,2,11},
        {5,-1,2,12},
        {5,1,2,13},
        {4,-1,2,14},
        {5,1,3,15},
        {4,1,2,16},
        {4,1,2,15},
        {3,-1,2,14},
        {3,-1,2,17},
        {3,-1,2,17},
        {4,-1,2,15},
        {5,1,3,15},
        {4,1,3,16},
        {5,-1,3,14},
        {5,-1,2,12},
        {5,1,2,20},
        {3,1,2,21},
        {3,1,2,22},
        {3,1,2,24},
        {1,-1,3,17},
        {3,-1,2,20},
        {5,-1,2,21},
        {3,1,2,23},
        {2,-1,2,24},
        {6,-1,3,14},
        {2,1,2,25},
        {3,-1,2,23},
        {5,-1,3,15},
        {4,-1,2,20},
        {6,1,3,12}, 
        {3,1,2,23},
        {3,-1,3,16},
        {5,1,3,13},
        {4,1,2,21},
        {6,-1,3,11}, 
        {4,-1,2,18},
        {4,1,3,15},
        {3,1,2,21},
        {5,1,3,17},
        {3,-1,2,20},
        {6,-1,2,14},
        {3,-1,2,19},
        {4,1,2,15}, 
        {4,1,2,15}, 
        {8,-1,3,13},
        {2,1,2,24},
        {1,-1,2,27},
        {5,1,3,16},
        {4,-1,2,15}, 
        {6,1,2,15}, 
        {5,-1,3,14},
        {4,1,2,15}, 
        {7,-1,2,18},
        {5,1,3,19},
        {6,-1,2,20},
        {3,-1,2,18},
        {4,-1,2,19},
        {3,-1,4,15}, 
        {3,1,2,20},
        {5,-1,3,15},
        {6,-1,2,14},
        {2,-1,3,23},
        {4,-1,2,21},
        {2,-1,3,19},
        {8,-1,2,10},
        {4,-1,3,18},
        {4,1,2,20},
        {3,-1,3,19},
        {5,1,2,21},
        {3,-1,1,26},
        {2,1,2,23},
        {7,-1,2,13},
        {4,1,2,21},
        {5,-1,4,19},
        {8,1,2,10},

        {5,-1,2,15},
        {5,-1,2,15},
        {4,-1,2,15},
        {5,-1,2,15},
        {3,-1,2,15},
        {4,-1,2,15},
        {6,-1,2,15},
        {5,-1,2,15},
        {3,-1,2,15},
        {4,-1,2,15},
        {5,-1,2,15},
        {4,-1,2,15},
        {7,-1,2,15},
        {6,-1,2,15},
        {4,-1,2,15},
        {5,-1,2,15},
        {6,-1,2,15},
        {4,-1,2,15},
        {5,-1,2,15},
        {6,-1,3,12}, 
        {3,-1,2,15},
        {7,-1,2,15},
        {5,-1,2,15},
        {4,-1,2,15},
        {3,-1,2,15},
        {5,-1,2,15},
        {6,-1,2,15},
        {7,-1,2,15},
        {5,-1,2,15},
        {6,-1,2,16},
        {6,-1,2,16},
        {5,-1,2,18},
        {5,-1,2,18},
        {5,-1,2,18},
        {5,-1,2,18},
        {7,1,2,15}, 
        {7,-1,2,15},
        {8,1,2,15},
        {8,-1,3,16},
        {8,1,3,16},
       
        {1,1,1,28},
        {2,1,2,26},
        {1,1,2,28},
        {3,1,1,27},
        {1,1,1,30},
        {2,-1,1,32},
        {1,-1,1,33},
        {4,1,2,24},
        {6,1,1,24},
        {3,-1,1,30},
        {1,1,1,35},
        {1,1,3,25},
        {2,1,2,27},
        {6,1,1,32},
        {1,-1,2,28},
        {1,-1,3,28},
        {5,1,2,22},
        {5,-1,2,22},
        {6,1,2,20},
        {6,1,3,20},
        {6,-1,3,22},
        {8,1,1,28},
        {4,-1,3,28},
        {4,1,2,28},
        {5,-1,2,28},
        {5,1,2,28},
        {3,-1,1,33},
        {2,1,1,34},
        {1,-1,1,39},
        {1,1,1,39},

        };


		//Mode0 wheel , clockwise , speed , dotcount

        float rotationOffset=0.0f;
        /// <summary>
        /// Where the waiting dot is drawn and launched from; reset to (240, 620) after each placed
        /// dot and on a retry, and moved up to Y 550 during a launch.
        /// </summary>
        Vector2 newCirclePosition;

        /// <summary>
        /// True while a launched dot is flying; set by a tap in touchDetection and cleared once the
        /// dot reaches Y 550 and has been judged.
        /// </summary>
        bool isMoveCircle = false;
   
       
		
		/// <summary>
		/// Red used for the blinking background in the last seconds of mode 3; the same values are
		/// written into backColor on failure.
		/// </summary>
		Color redColor = new Color(252, 5, 75);

		/// <summary>
		/// Turn direction taken from the level row; mode 4 negates it periodically.
		/// </summary>
		public int clockwise = 0;   
		/// <summary>
		/// Speed from the level row, or in mode 5 one of the two values in speedMode.
		/// </summary>
		public float wheelSpeed = 0;
		/// <summary>
		/// Set false when a level succeeds or fails, and true again on ReInitialize or on a mode 1
		/// retry.
		/// </summary>
		public bool isUpdateCircle = false;
		/// <summary>
		/// Dots still to place; it drops by one per placed dot, the level succeeds at zero, and
		/// Draw shows this many waiting dots.
		/// </summary>
		public int totalDots = 0;
        /// <summary>
        /// Picks the mode rules in ReInitialize, UpdateModeSpecific and DrawModeSpecific, and minus
        /// one it indexes MainPage.LevelNumber, so progress is kept per mode.
        /// </summary>
        public int ModeNumber = 0; //This is Detarmine the Game Mode..
  
		//For Game Asset like Image.
		public Texture2D[] _texture = new Texture2D[7];

		/// <summary>
		/// The wheel's circles: the starting ones from ReInitialize plus one appended for each
		/// placed dot.
		/// </summary>
		public List<RotatingCircle> _listOfCircles = new List<RotatingCircle>();

		/// <summary>
		/// Backing field for Instance, created on first access.
		/// </summary>
		private static GamePlay gamePlay = null;

		//Game success or fail
		bool islevelComplete = false;
		/// <summary>
		/// Tint passed to the background draw: red on failure, green on success, and blinking in
		/// mode 3.
		/// </summary>
		Color backColor;

		/// <summary>
		/// Row of ArrayLevel to play, also drawn in the center; progress code treats levels as
		/// starting at 1 (clearList[levelNumber - 1]).
		/// </summary>
		public static int levelNumber = 0;
        bool goRight;
		/// <summary>
		/// Mode 5's two speeds: index 0 is 1 or 2 and index 1 is always 3, because Random.Next
		/// excludes its upper bound.
		/// </summary>
		int[] speedMode = new int[2];

		/// <summary>
		/// Shows only the bottom ad and enables tap gestures; setting myGestureType also sets
		/// TouchPanel.EnabledGestures.
		/// </summary>
		public GamePlay()
		{
			isTopAddAvailable = false;
			isBottomAddAvailable = true;
			isServerAddAvailable = false;
			myGestureType = GestureType.Tap;
		}

		/// <summary>
		/// ReInitialize writes speed, direction and dot count through Instance while the rest of
		/// the class reads its own fields, so the screen in use has to be this same shared object.
		/// </summary>
		public static GamePlay Instance
		{
			get{
				if (gamePlay == null)
				{
					gamePlay = new GamePlay();
				}
				return gamePlay;
			}
		}



        bool isLevelFailed = false;
        /// <summary>
        /// Index of the circle a launched dot hit, or -1 when none.
        /// </summary>
        int dotIntersect = -1;
        /// <summary>
        /// Scale of the waiting dots; after a failure it pulses from 1 up to 1.2 and back.
        /// </summary>
        float dotScale = 1;
        /// <summary>
        /// True while dotScale is growing in the failure pulse, false while it shrinks.
        /// </summary>
        bool isIncrese = false;

        //Mode1 = move in 3
        int moves =0;
        /// <summary>
        /// One entry per circle for the failure collapse: X and Y are the moving point, Z its step
        /// per update (a twelfth of its starting distance to (240, 900)), and W the angle from the
        /// center used when drawing.
        /// </summary>
        List<Vector4> _listOfVector = new List<Vector4>();

        //Mode3 = countdown 
        float timer = 0;

        //Mode4
        int delayForDirection = 0;
        /// <summary>
        /// Updates between changes in modes 4 and 5; mode 3 reuses delayForDirection as its blink
        /// counter instead.
        /// </summary>
        int MaxDelay = 0;
        /// <summary>
        /// True during the collapse animation; circles are then drawn from _listOfVector instead of
        /// _listOfCircles.
        /// </summary>
        bool isFailAnimation = false;
        /// <summary>
        /// Counts the 40-update pause after the collapse ends, before the summary opens.
        /// </summary>
        int delayForFailed = 0;

		/// <summary>
		/// Resets all per-level state from the current levelNumber and ModeNumber, clearing both
		/// lists so nothing carries over from the previous attempt.
		/// </summary>
		public override void ReInitialize()
		{

            _listOfCircles.Clear();
            _listOfVector.Clear();
			//Intialize All the Parameter On Game Page

			backColor = Color.White;

            // Start point of the waiting dot, below the wheel center.
            newCirclePosition = new Vector2(240, 620);
		
            //Create Circle Based On Array index
			RotatingCircle.center = new Vector2(240, 350);

            // Level values come from the row for levelNumber; see the column layout on ArrayLevel.
            Instance.wheelSpeed = ArrayLevel[levelNumber, 2];
            Instance.clockwise = ArrayLevel[levelNumber, 1];
            Instance.totalDots = ArrayLevel[levelNumber, 3];

            // Spreads the starting circles evenly: with 5 circles degree is 72, giving angles 0,
            // 72, 144, 216 and 288.
            float degree = 360.0f / ArrayLevel[levelNumber, 0];
            float currentdegree = 0;
            
            for (float i = 0; i < ArrayLevel[levelNumber, 0]; i++)
            {
                Instance._listOfCircles.Add(new RotatingCircle(190, currentdegree, 0,0));
                currentdegree += degree;
            }
           
            for (int j = 0; j < _listOfCircles.Count; j++)
            {
               
                // Every circle gets the static center set above.
                _listOfCircles[j].mycenter = RotatingCircle.center;
                
            }
                

			// Clear both end states so Update starts in play.
			islevelComplete = false;
            isLevelFailed = false;
			MainPage.isGameSummaryPage = false;
            dotIntersect = -1;
            dotScale = 1;
            isUpdateCircle = true;



            //For Mode3
            timer = 0;

            //For Mode1
            moves = 0;

            isMoveCircle = false;
            isFailAnimation = false;

            //Different Mode intialize
            if (ModeNumber == 3)
            {

                // Mode 3 countdown in seconds equals the dot count, so a level with 15 dots gives
                // 15 seconds.
                timer = totalDots;

            }
           
            else if (ModeNumber == 1)
            {
                // Mode 1 allows three tries.
                moves = 3;
            }

            //For Mode 4 Delay for wheel direction
            else if (ModeNumber == 4)
            {
                // Updates between direction flips, by integer division: speed 3 gives 120 and
                // speed 2 gives 180.
                MaxDelay = 360/(int)wheelSpeed;
            }
            else if (ModeNumber == 5)
            {
                //For Mode 5 Wheel Speed assign.
                MaxDelay = MainPage.random.Next(60, 110);
                speedMode[0] = MainPage.random.Next(1, 3);
                speedMode[1] = MainPage.random.Next(3, 4);
                // MaxDelay is 60 to 109 updates, and the wheel starts at the slower of the two
                // speeds.
                wheelSpeed = speedMode[0];

            }

   
		

			// Replaces the white set at the top, so each level starts on this cream tone.
			backColor =new Color( 247, 245, 233);

            // Counter restarts, so the first change in modes 4 and 5 waits a full MaxDelay.
            delayForDirection = 0;


			base.Initialize();
		}

		public override void LoadContent()
		{
			//Load All The Texture..
			for (int i = 0; i < _texture.Length; i++)
			{
				// Loads gamepage\0 to gamepage\6 by index; Draw uses 0 for the dots, 2 for the
				// center, 3 for the collapse strips and 6 for the mode 1 markers.
				_texture[i] = LoadAsset<Texture2D>(@"gamepage\" + i);
			}
		}

		public override void UnloadContent()
		{
			//On Game Page No Need to Unload Texture As we need texture for different level then it is already loaded
		}

		/// <summary>
		/// Mode rules, circle updates, the overlap test and input run before the launched dot is
		/// judged, and the end-of-level animations run last, so an ending found in this update
		/// starts animating in the same update.
		/// </summary>
		public override void Update(GameTime gameTime)
		{
			//Maximum Time is Taken By UPdate , It called To create Animation on Screen Etc...
            if (SplashScreen.isSplash)
            {
                // The first update after the splash screen moves to the main page instead of
                // playing.
                SplashScreen.isSplash = false;
                screenManager.setCurrentScreen(MainPage.Instance, false, false);
            }
            else
            {

                //Different Update on DIfferent MODE Game..
                UpdateModeSpecific(gameTime);
                //Update All the circle

                for (int i = 0; i < _listOfCircles.Count; i++)
                {
                    _listOfCircles[i].Update();
                }


                //Check Intersection with another circle...
                if (!isLevelFailed && !isFailAnimation && ModeNumber != 1)
                {
                    // Any overlap between circle rectangles fails the level; mode 1 skips this, so
                    // only launch hits count there, and the loop stops at the first hit.
                    for (int i = 0; i < _listOfCircles.Count; i++)
                    {
                        //Check For Intersect Condition
                        bool isIntersected = CheckForInterSectionWithOtherCircle(i);
                        if (isIntersected)
                        {


                            // Failure: red background, sound, circles stop updating, and the dot
                            // pulse starts growing.
                            backColor.R = 252;
                            backColor.G = 5;
                            backColor.B = 75;

                            AudioManager.PlaySound("failed");

                            isUpdateCircle = false;

                            isLevelFailed = true;
                            isIncrese = true;
                            break;

                        }


                    }
                }




                //Touch Detection On 
                touchDetection();


                //If Need Move Circle Add anoter one.
                if (isMoveCircle)
                {
                    //Check If it Is Enter The Position . then add another circle..
                    if (newCirclePosition.Y == 550)
                    {
                        //Check it is intersect..
                        bool Isintersect = false;
                        // The dot has reached its stop at Y 550, so its 20 by 20 box is tested
                        // against every circle.
                        for (int i = 0; i < _listOfCircles.Count; i++)
                        {
                            Rectangle myCircle = _listOfCircles[i].ReturnRectangle();
                            if (myCircle.Intersects(Rectangle((int)newCirclePosition.X, (int)newCirclePosition.Y, 20, 20)))
                            {
                                dotIntersect = i;
                                Isintersect = true;
                                break;
                            }
                        }

                        if (!Isintersect)
                        {
                            AudioManager.PlayEffect("dot");

                            // New circle for the placed dot, built with 190, angle 90 and the
                            // current totalDots; it copies the center of the circle before it, so
                            // the list must already hold at least one.
                            _listOfCircles.Add(new RotatingCircle(190, 90, totalDots, 1));
                            _listOfCircles[_listOfCircles.Count - 1].mycenter = _listOfCircles[_listOfCircles.Count - 2].mycenter;
                            //Return To stating Position
                            newCirclePosition = new Vector2(240, 620);

                            //One Dot FInish , Reduce Total dot Needs....
                            totalDots--;
                            // Last dot placed: success, green background, and the circles stop.
                            if (totalDots == 0)
                            {

                                AudioManager.PlaySound("success");


                                //Success When Total Dot Needed Finish
                                islevelComplete = true;
                                //Change Color To Make Level Success, This is Common to Both the Mode
                                isUpdateCircle = false;
                                backColor.R = 5;
                                backColor.G = 252;
                                backColor.B = 46;

                            }
                            //If Mode ==1 Move in three 
                            else if (ModeNumber == 1)
                            {
                                // In mode 1, placing a dot while moves is already zero also counts
                                // as a failure.
                                if (moves == 0)
                                {

                                    backColor.R = 252;
                                    backColor.G = 5;
                                    backColor.B = 75;

                                    AudioManager.PlaySound("failed");

                                    isUpdateCircle = false;

                                    isLevelFailed = true;
                                    isIncrese = true;
                                }
                            }

                        }
                        else
                        {
                            // The dot hit a circle: the same failure as an overlap.
                            backColor.R = 252;
                            backColor.G = 5;
                            backColor.B = 75;

                            AudioManager.PlaySound("failed");

                            isUpdateCircle = false;

                            isLevelFailed = true;
                            isIncrese = true;
                        }
                        // The launch ends either way, so the next tap can start another.
                        isMoveCircle = false;


                    }
                    else if (newCirclePosition.Y - 20 > 550)
                    {
                        // The dot climbs 20 pixels per update: from 620 it goes to 600, 580 and
                        // 560, then is clamped to exactly 550 and judged on the next update, which
                        // the equality test above relies on.
                        newCirclePosition.Y -= 20;

                    }
                    else
                    {
                        newCirclePosition.Y = 550;
                    }
                }




                //Check If Level Complete
                if (islevelComplete)
                {
                    // Success animation: every radius grows by 40 per update while the first stays
                    // under 700; from 190 that is 12 updates up to 670, then the summary opens.
                    if (_listOfCircles[0].radius + 40 < 700)
                    {
                        for (int i = 0; i < _listOfCircles.Count; i++)
                        {
                            _listOfCircles[i].radius += 40;

                        }
                    }

                    else
                    {
                        //Water fall animation complete
                        //Go For Summary Page
                        islevelComplete = false;

                        //IF Level Complete for First Time..
                        if (levelNumber == MainPage.LevelNumber[ModeNumber - 1])
                        {
                            // Only when this level is the mode's highest unlocked one is progress
                            // saved and the next level unlocked; replaying an earlier level skips
                            // this.
                            MainPage.storeClearLevelValue(); //Store Game Local Data

                            LevelPage.Instance.clearList[levelNumber - 1] = true;
                            MainPage.LevelNumber[ModeNumber - 1] = levelNumber + 1;
                            MainPage.storeLevelAndTotalScore(); //Store Game Level and Score Data
                        }
                            
                                
                        
                        // Marks the summary as a win before switching screens.
                        MainPage.isGameSummaryPage = true;
                        GameSummary.isLevelComplete = true;
                        screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                    }

                }
                else if (isLevelFailed)
                {

                    //For Dot Animation Create...
                    if (isIncrese)
                    {
                        // Failure pulse: dotScale rises by 0.05 to 1.2, then falls back to 1,
                        // about eight updates in all.
                        if (dotScale + 0.05f < 1.2f)
                        {
                            dotScale += 0.05f;
                        }
                        else
                        {
                            dotScale = 1.2f;
                            isIncrese = false;

                        }

                    }
                    else
                    {
                        if (dotScale - 0.05f > 1)
                            dotScale -= 0.05f;
                        else
                        {
                            dotScale = 1;
                            isIncrese = false;
                            isLevelFailed = false;

                            if (ModeNumber == 1)
                            {

                                // Mode 1 spends one try per failure; with tries left the same
                                // circles resume and the dot returns to its start, otherwise the
                                // collapse begins.
                                moves--;
                                if (moves == 0)
                                {
                                    isFailAnimation = true;
                                    for (int i = 0; i < _listOfCircles.Count; i++)
                                    {
                                        // Records each circle's rectangle corner with a step of
                                        // one twelfth of its distance to (240, 900), so each point
                                        // arrives in about 12 updates; e.g. 360 pixels away gives
                                        // a step of 30.
                                        _listOfVector.Add(new Vector4(
                                            _listOfCircles[i].ReturnRectangle().X,
                                            _listOfCircles[i].ReturnRectangle().Y,
                                            Microsoft.Xna.Framework.Vector2.Distance(
                                            Vector2(_listOfCircles[i].ReturnRectangle().X, _listOfCircles[i].ReturnRectangle().Y), Vector2(240, 900)) / 12,
                                            0));
                                    }
                                }

                                else
                                {
                                    //Restart The Game..
                                    backColor = MainPage.Instance.backColor;
                                    isUpdateCircle = true;
                                    newCirclePosition = new Vector2(240, 620);

                                }

                            }

                            //In All Other level Directly go to Result Page.
                            else
                            {
                                // Other modes go straight to the collapse after one failure.
                                isFailAnimation = true;
                                for (int i = 0; i < _listOfCircles.Count; i++)
                                {
                                    _listOfVector.Add(new Vector4(
                                        _listOfCircles[i].ReturnRectangle().X,
                                        _listOfCircles[i].ReturnRectangle().Y,
                                        Microsoft.Xna.Framework.Vector2.Distance(
                                        Vector2(_listOfCircles[i].ReturnRectangle().X, _listOfCircles[i].ReturnRectangle().Y), Vector2(240, 900)) / 12,
                                        0));
                                }
                            }



                        }
                    }

                }



                //It is For animation of WaterFall Row
                Vector2 myvector = Vector2(0, 0);
                Vector4 mycurrentVector = new Vector4(0, 0, 0, 0);
                Vector2 azimuthVector = Vector2(0, 0);


                if (isFailAnimation)
                {

                    // Each point moves toward (240, 900) by its step along the current direction,
                    // and W is recomputed as the angle from the wheel center to the point.
                    for (int i = 0; i < _listOfVector.Count; i++)
                    {
                        mycurrentVector = _listOfVector[i];
                        myvector = Vector2(240, 900) - Vector2(mycurrentVector.X, mycurrentVector.Y);
                        myvector.Normalize();


                        myvector *= mycurrentVector.Z;


                        azimuthVector = Vector2(mycurrentVector.X, mycurrentVector.Y) - RotatingCircle.center;
                        azimuthVector.Normalize();
                        azimuthVector *= mycurrentVector.Z;


                        mycurrentVector.W = (float)Math.Atan2(azimuthVector.Y, azimuthVector.X);





                        // Each coordinate moves by the step's component while the absolute gap is
                        // larger than that component, otherwise it is set to the target; the
                        // finish check below needs exact equality with 240 and 900.
                        if (Math.Abs(240 - mycurrentVector.X) > myvector.X)
                        {
                            mycurrentVector.X += myvector.X;

                        }
                        else
                        {
                            mycurrentVector.X = 240;
                        }

                        if (Math.Abs(900 - mycurrentVector.Y) > myvector.Y)
                        {
                            mycurrentVector.Y += myvector.Y;
                        }
                        else
                        {
                            mycurrentVector.Y = 900;
                        }


                        _listOfVector[i] = mycurrentVector;
                    }






                    //Check At The End

                    bool isNotFinish = false;
                    // The collapse is done only when every point sits exactly on (240, 900).
                    for (int i = 0; i < _listOfVector.Count; i++)
                    {

                        if (_listOfVector[i].X != 240 || _listOfVector[i].Y != 900)
                        {
                            isNotFinish = true;
                            break;
                        }
                    }

                    if (!isNotFinish)
                    {
                        // Then 40 more updates pass before the summary opens with isLevelComplete
                        // false.
                        if (delayForFailed < 40)
                        {
                            delayForFailed++;
                        }
                        else
                        {
                            //Finish...
                            delayForFailed = 0;


                            isFailAnimation = false;

                            MainPage.isGameSummaryPage = true;
                            GameSummary.isLevelComplete = false;
                            screenManager.setCurrentScreen(GameSummary.Instance, true, false);

                        }

                    }


                }



            }




            base.Update(gameTime);
		}

        /// <summary>
        /// Tests one circle's rectangle against every other circle's; Update calls it for each
        /// circle, so n circles cost about n squared tests per update, and the first overlapping
        /// pair returns true.
        /// </summary>
        bool CheckForInterSectionWithOtherCircle(int current_circle)
		{
			for (int i = 0; i < _listOfCircles.Count; i++)
			{
				if (i != current_circle)  //with current circle you should not check intersection.
				{
                   
                    if (_listOfCircles[current_circle].ReturnRectangle().Intersects(_listOfCircles[i].ReturnRectangle()))
					{
						return true;
					}
				}
			}

			return false;
		}

        public override void SetAdRectangle()
        {
            
            // Ads use a 50-pixel strip across the top of the screen.
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 50);
            
            base.SetAdRectangle();
        }

        /// <summary>
        /// Applies the per-update rules of modes 3, 4 and 5 before the circles move; other mode
        /// numbers do nothing here.
        /// </summary>
        void UpdateModeSpecific(GameTime gameTime)
        {
            //Only Mode 3, 4 and 5 Required Condition Base Update
            switch (ModeNumber)
            {
                case 5:
                    //Change wheel speed after a random delay
                    if (delayForDirection < MaxDelay)
                        delayForDirection++;
                    else
                    {
                        delayForDirection = 0;
                        // Mode 5 alternates between the two speeds every MaxDelay + 1 updates.
                        if (wheelSpeed == speedMode[0])
                        {
                            wheelSpeed = speedMode[1];
                        }
                        else
                        {
                            wheelSpeed = speedMode[0];
                        }
                    }

                    break;


                case 4:

                    //Change wheel direction after one turn
                    if (delayForDirection < MaxDelay)
                        delayForDirection++;
                    else
                    {
                        delayForDirection = 0;
                        // Mode 4 reverses direction every MaxDelay + 1 updates.
                        clockwise *= -1;
                    }

                    break;



                case 3:
                    //Mode 3 we find timer..
                    if (!islevelComplete && !isLevelFailed && !isFailAnimation)
                    {
                        // Counts down by real elapsed seconds, and only while the level is still
                        // in play.
                        if (timer > 0)
                        {
                            //Timer Value Update..
                            timer -= (float)gameTime.ElapsedGameTime.TotalSeconds;

                            //Last three second the texture will blink in red color

                            if (timer < 3)
                            {

                                // Under three seconds, every seventh update plays a tick and swaps
                                // the background between red and the main page color.
                                if (delayForDirection < 6)
                                    delayForDirection++;
                                else
                                {
                                    AudioManager.PlaySound("timer");
                                    delayForDirection = 0;
                                    if (backColor == MainPage.Instance.backColor)
                                    {


                                        backColor = redColor;
                                    }
                                    else
                                    {
                                        backColor = MainPage.Instance.backColor;
                                    }

                                }

                            }

                        }
                        else if (!isLevelFailed)
                        {

                            // Time ran out: fail the same way as a collision.
                            backColor.R = 252;
                            backColor.G = 5;
                            backColor.B = 75;

                            AudioManager.PlaySound("failed");

                            isUpdateCircle = false;

                            isLevelFailed = true;
                            isIncrese = true;
                        }



                    }



                    break;

            }

        }

		/// <summary>
		/// Drains every pending gesture each update so old taps do not pile up; a tap on the ad
		/// ends the loop, and a tap launches only when no dot is flying and the level is in play,
		/// so several taps in one update launch one dot.
		/// </summary>
		void touchDetection()
		{
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    if (screenManager.isClickOnAdd()) break;
                    if (!islevelComplete && !isLevelFailed && !isFailAnimation && !isMoveCircle) isMoveCircle = true;
                }
            }
           


		}

		/// <summary>
		/// Draws the background, mode overlays, circles or collapse strips, waiting dots and level
		/// number, then calls base.Draw last so the banner lands on top.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{
			//Draw All Component
            if (SplashScreen.isSplash)
            {
                SplashScreen.Instance.Draw(gameTime);
            }
            else
            {

                spriteBatch.Draw(MainPage.Instance._Background, Rectangle(0, 0, Device_Width, Device_Height), backColor);

                DrawModeSpecific();

                if (!isFailAnimation)
                {
                    for (int i = 0; i < _listOfCircles.Count; i++)
                    {
                        _listOfCircles[i].Draw(spriteBatch);
                    }
                }
                else
                {
                    for (int i = 0; i < _listOfVector.Count; i++)
                    {
                        // Each strip starts at the wheel center with its origin at its left middle
                        // and is stretched by distance over 400, so a point 400 pixels away gives
                        // scale 1.
                        spriteBatch.Draw(Instance._texture[3], RotatingCircle.center, null, Color.White, -(MathHelper.ToRadians(180) + _listOfVector[i].W), Vector2(0, Instance._texture[3].Height / 2), Microsoft.Xna.Framework.Vector2.Distance(RotatingCircle.center, Vector2(_listOfVector[i].X, _listOfVector[i].Y)) / 400.0f, 0, 0);
                    }
                }


                // Waiting dots stack downward 70 pixels apart from the launch point, each labelled
                // with how many remain from it, so the top one shows totalDots.
                for (int i = 0; i < totalDots; i++)
                {

                    spriteBatch.Draw(_texture[0], newCirclePosition + Vector2(0, i * 70), null, Color.White, 0.0f, Vector2(_texture[0].Width / 2, _texture[0].Height / 2), dotScale, 0, 0.0f);
                    // Label centered in a 20 by 20 box around the dot at 0.7 scale.
                    spriteBatch.DrawString(ArialFont, (totalDots - i).ToString(), Vector2(newCirclePosition.X - 10 + (20 - 0.7f * ArialFont.MeasureString((totalDots - i).ToString()).X) / 2, newCirclePosition.Y - 10 + (20 - 0.7f * ArialFont.MeasureString((totalDots - i).ToString()).Y) / 2 + i * 70), Color.White, 0, Vector2(0, 0), 0.7f, 0, 0);
                }


                //Level value of the Center
                spriteBatch.Draw(_texture[2], RotatingCircle.center, null, Color.White, 0.0f, Vector2(_texture[2].Width / 2, _texture[2].Height / 2), 1.4f, 0, 0.0f);
                // Level number centered on the center texture's unscaled size.
                spriteBatch.DrawString(ArialFont, levelNumber.ToString(), Vector2(RotatingCircle.center.X - _texture[2].Width / 2 + (_texture[2].Width - ArialFont.MeasureString(levelNumber.ToString()).X) / 2, RotatingCircle.center.Y - _texture[2].Height / 2 + (_texture[2].Height - ArialFont.MeasureString(levelNumber.ToString()).Y) / 2), Color.White);
            }

			base.Draw(gameTime);
		}

        /// <summary>
        /// Draws the mode 1 try markers and the mode 3 timer; other modes add nothing.
        /// </summary>
        void DrawModeSpecific()
        {
            switch(ModeNumber)
            {
                    //MODE1
                    case 1:

                        if (!isFailAnimation)
                        {
                            //Draw red and blue dot...
                            for (int i = 0; i < 3; i++)
                            {
                                // Three markers at x 200, 230 and 260: the first moves of them are
                                // black and spent ones white.
                                if (i < moves)
                                {
                                    spriteBatch.Draw(_texture[6], Rectangle(200 + i * 30, 100, 20, 20), Color.Black);
                                }
                                else
                                {
                                    spriteBatch.Draw(_texture[6], Rectangle(200 + i * 30, 100, 20, 20), Color.White);
                                }
                            }

                        }

                        break;

                   
                    //Mode 3
                    case 3:
                        if (timer > 0)
                        {
                            // The ##.# format drops a leading zero, so 0.4 shows as .4 and 7.64 as
                            // 7.6; centering uses only the width of the whole seconds.
                            spriteBatch.DrawString(ArialFont, timer.ToString("##.#"), Vector2((Device_Width - ArialFont.MeasureString(((int)timer).ToString()).X) / 2, 100), Color.Black);
                        }
                        else
                        {
                            // Shows 0 once the timer has run out.
                            spriteBatch.DrawString(ArialFont, 0.ToString(), Vector2((Device_Width - ArialFont.MeasureString(0.ToString()).X) / 2, 100), Color.Black);
                        }

                        break;

                    //Nothing For other level
            }
        }

	}
}
