/*
 * Runs a challenge level in which wheels spin with pins on their rims, and the player fires shots
 * from fixed launchers until every launcher is empty, without any pin touching another.
 * RebuildLevel calls the level loader, which fills the public static int arrays, and LoadGame
 * turns their rows into CenterBoard values; ports and launch triggers are then built on top of
 * those wheels. Each Update advances the intro scale animation, moves every wheel with its pins
 * and shots, and runs shot-to-pin, attachment and pin-to-pin checks in that order, which also
 * detect completion. It then reads taps to launch shots, ticks the trigger countdown and switches
 * to GameSummary when a fail was flagged. The structs are value types kept in lists, so code
 * copies an element into a scratch field, edits it and stores it back, while the List fields
 * inside CenterBoard are references shared by every copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Input;

namespace aa_advance
{
    /// <summary>
    /// A single screen object, reached through Instance, owns all wheel, pin and shot state for the
    /// level being played; level data reaches it only through the public static arrays.
    /// </summary>
    public class ChallengeGamePlay : GameScreen
    {
        /// <summary>
        /// Rows of six values read by InitializePort: shooting wheel, in-door angle, in-door
        /// displacement, target wheel, out-door angle, out-door displacement.
        /// </summary>
        public static int[,] ArrayPort = new int[0, 0];
        /// <summary>
        /// One row per wheel: origin x and y, wheel radius, outer radius (also the default pin
        /// length), rotation speed in hundredths of a degree per millisecond, count of evenly
        /// spaced starting pins used when ArrayPin is empty, and game type. A speed entry of -20
        /// becomes -0.2 degrees per millisecond.
        /// </summary>
        public static int[,] ArrayCenterBoard = new int[0, 0];
        /// <summary>
        /// Rows of wheel index and starting angle, with an optional third column giving the pin
        /// length; when this array is empty, evenly spaced pins are generated from ArrayCenterBoard
        /// instead.
        /// </summary>
        public static int[,] ArrayPin = new int[0, 0];
        /// <summary>
        /// Rows read as wheel index, displacement of the launcher from the wheel origin, speed
        /// value, number of shots, and the attaching angle that sets both launcher position and
        /// shot direction.
        /// </summary>
        public static int[,] ArrayShootDetails = new int[0, 0];
        /// <summary>
        /// Read only when wheel 0 is type 8: wheel index, rotation to give that wheel, first angle,
        /// second angle, and a flag column where any nonzero value sets TransferToMin.
        /// </summary>
        public static int[,] ArrayPinD = new int[0, 0];

        /// <summary>
        /// Its Location.X serves as the current intro scale; the code sets Location back to zero
        /// before each screenManager.UpdateTween call and treats an X of exactly 1 as the end of a
        /// step.
        /// </summary>
        TweenAccesors.TweenObject _tween;

        /// <summary>
        /// Created on the first read of Instance and reused afterwards, so fields keep their values
        /// between visits unless ReInitialize or RebuildLevel resets them.
        /// </summary>
        private static ChallengeGamePlay gamePlay;
        public static ChallengeGamePlay Instance
        {
            get
            {
                if (gamePlay == null)
                {
                    gamePlay = new ChallengeGamePlay();
                }
                return gamePlay;
            }
        }

        /// <summary>
        /// A portal pair: shots of the shooting wheel that touch the in door are re-created at the
        /// out door, belonging to the target wheel and heading toward it.
        /// </summary>
        struct Port
        {
            public int _ShootingWheel;

            public int _TargetWheel;

            /// <summary>
            /// World point placed at the in displacement from the shooting wheel's origin along the
            /// in angle, using the GetPosition angle convention.
            /// </summary>
            public Vector2 _InDoor;

            public Vector2 _OutDoor;

            /// <summary>
            /// A 20-pixel square on the target wheel's outer radius at the out angle; a teleported
            /// shot stops and attaches there.
            /// </summary>
            public Rectangle DAttachingRect;

            /// <summary>
            /// The out angle, reused both as the teleported shot's attach angle and to pick its new
            /// direction in GetSpeedComponent.
            /// </summary>
            public float DAttachingAngle;

            public Vector2 DSpeedComponent;
        }

        private Port StructPort;

        /// <summary>
        /// A pin held by a wheel; its Position is recomputed every frame from the wheel origin, a
        /// length and the angle initial angle minus wheel rotation.
        /// </summary>
        struct PinProp
        {
            /// <summary>
            /// Set to the wheel's list index when the pin is created; nothing updates it when a pin
            /// moves to another wheel.
            /// </summary>
            public int _wheelNo;

            /// <summary>
            /// Distance from the origin used by spiralling and type 9 positioning;
            /// UpdateGetNewPosition ignores it and always uses the wheel's outer radius.
            /// </summary>
            public int _PinLength;

            /// <summary>
            /// Wheels of types 6 and 7 draw the pin head only while this is true; type 7 pins start
            /// false and turn true when a shot hits them.
            /// </summary>
            public bool _ActiveDot;

            /// <summary>
            /// Direction flag for UpdateSpirallingDots: true grows the length toward the outer
            /// radius, false shrinks it.
            /// </summary>
            public bool _Increase;

            /// <summary>
            /// Degrees measured in the wheel's frame; subtracting the current rotation gives the
            /// on-screen angle passed to GetPosition.
            /// </summary>
            public float _initialAngle;

            /// <summary>
            /// Used only by the type 8 transfer logic, which reads it to decide whether a pin has
            /// already crossed the wheel's vertical centre line.
            /// </summary>
            public bool TransferToMin;
            public Vector2 Position;

            /// <summary>
            /// The angle to use on the other wheel of a type 8 pair; each transfer swaps it with
            /// the initial angle so the old value is kept for the trip back.
            /// </summary>
            public float _initialAngle2;

            /// <summary>
            /// Draw scale during the intro, rising from 0 to 1; DrawPin draws the line to the
            /// centre only once it reaches 1.
            /// </summary>
            public float _TweenPin;
        }

        private PinProp StructPin;

        /// <summary>
        /// A shot in flight toward a wheel; it is removed once it attaches, is caught, or lights a
        /// type 7 pin.
        /// </summary>
        struct ShootedPin
        {
            /// <summary>
            /// Set when the shot hit a pin or, in type 11, another shot; collided shots are skipped
            /// by the attach passes.
            /// </summary>
            public bool Collision;

            public Vector2 Posi;

            public Rectangle AttachingRect;

            /// <summary>
            /// Added to the wheel's rotation at the moment of attaching to give the new pin's
            /// starting angle.
            /// </summary>
            public float AttachAngle;

            /// <summary>
            /// Velocity in pixels per millisecond, applied as velocity times elapsed milliseconds.
            /// </summary>
            public Vector2 SpeedComponent;

            /// <summary>
            /// The raw speed value, kept so a port can rebuild the velocity for a new direction
            /// without losing its size.
            /// </summary>
            public float speedComp;
        }

        private ShootedPin StructShootedPin;

        /// <summary>
        /// A launcher: a fixed shooting position with a remaining shot count, from which each
        /// launch copies a new ShootedPin.
        /// </summary>
        struct ShootDetails
        {
            public Vector2 DShootingPosition;

            public Rectangle DAttachingRect;

            public Vector2 DSpeedComponent;

            /// <summary>
            /// Shots left; each launch subtracts one, and UpdateActiveTrigger deletes launchers
            /// that reach zero.
            /// </summary>
            public int NoPin;

            public float DAttachAngle;

            public float speedComp;
        }
        
        private ShootDetails StructShootDetails;

        /// <summary>
        /// A wheel with its pins, its shots in flight and its launchers; the three List fields are
        /// shared by every copy of the struct.
        /// </summary>
        struct CenterBoard
        {
            public Vector2 _origin;

            /// <summary>
            /// Visual size of the hub, drawn at a scale of radius divided by 50; type 4 spirals
            /// also use it as their inner limit.
            /// </summary>
            public float _wheelRadius;

            /// <summary>
            /// Distance from the origin at which pins sit and at which launchers' attaching
            /// rectangles are placed.
            /// </summary>
            public float _radiusOuter;

            /// <summary>
            /// Degrees kept within 0 to 360 by UpdateRotate; LoadGame overwrites it from ArrayPinD
            /// for type 8 levels.
            /// </summary>
            public float _rotation;

            /// <summary>
            /// Degrees per millisecond; a type 2 wheel flips the sign each time it catches a shot.
            /// </summary>
            public float _rotationSpeed;

            /// <summary>
            /// Extra drawn hub radius for type 11, set to 10 on each catch and lowered by one per
            /// frame.
            /// </summary>
            public int _IncWheelRadius;

            /// <summary>
            /// Selects which move, collision, attach and draw routines the wheel uses each frame.
            /// </summary>
            public int _GameType;

            public List<PinProp> ListPin;

            public List<ShootedPin> ListShootedDot;

            public List<ShootDetails> ListDetails;

            /// <summary>
            /// Hub draw scale during the intro, copied from the tween each frame until it equals 1.
            /// </summary>
            public float _tweenScale;
        }

        /// <summary>
        /// Scratch copy of one wheel: many helpers read and write this field instead of taking a
        /// parameter, so the caller loads ListCenterBoard[i] into it first and stores it back
        /// afterwards.
        /// </summary>
        private CenterBoard StructCenterBoard;

        /// <summary>
        /// The list index is the wheel number used by all the level arrays, ports and triggers, so
        /// reordering it, as type 12 does, changes what those numbers refer to.
        /// </summary>
        private List<CenterBoard> ListCenterBoard = new List<CenterBoard>();
        private List<Port> ListPort = new List<Port>();

        /// <summary>
        /// Cleared in RebuildLevel before the level loader runs; if it is true after loading, ports
        /// are built and processed every frame.
        /// </summary>
        public static bool _Port = false;

        /// <summary>
        /// Eight animation frames, selected by Ind in the range 0 to 7.
        /// </summary>
        public Texture2D[] _portImg = new Texture2D[8];

        private Texture2D _MsgBox;

        private Texture2D _Pin;
        private Texture2D _Pin1;

        private SpriteFont _MyFont;

        private Texture2D _varCir;

        private Texture2D _ShootDir;
        public static Texture2D _Centerboard;

        public Texture2D Timmer;

        private MouseState _mouse = Mouse.GetState();
        private Random _rand = new Random();

        /// <summary>
        /// Cursor of the intro reveal: which wheel is scaling up and which of its pins is next.
        /// </summary>
        int _tweenCentreIndex = 0, _tweenPin = 0;

        /// <summary>
        /// Frames the help text has been held in its middle state.
        /// </summary>
        int Textwait;

        /// <summary>
        /// Frames spent in the intro; at 250 every wheel and pin is forced to full size so the
        /// intro cannot stall.
        /// </summary>
        int waitForTween = 0;
        int failWait = 0;

        bool Pressed = false;
        bool Release = false;

        /// <summary>
        /// Index of the wheel hit by the last tap in LaunchShoot5, or -1 when the tap missed every
        /// wheel.
        /// </summary>
        int ActiveWheel = 0;
        float SpeedingCompnent = 0.0f, count8 = 0;
        /// <summary>
        /// X is the index of the only type 12 wheel allowed to fire; Y is the frame delay before
        /// another wheel is picked.
        /// </summary>
        Point WheelActive12;
        /// <summary>
        /// One more than the integer part of the largest absolute rotation speed; it is added to
        /// wait each frame once the level is complete, so faster levels end the closing delay
        /// sooner.
        /// </summary>
        int maxSpeed = 0;

        int wait = 0;

        /// <summary>
        /// Number of type 12 wheels still in play; those are kept at the front of ListCenterBoard
        /// and only they are picked at random.
        /// </summary>
        int _LeftWheel12 = 0;

        /// <summary>
        /// One radius shared by every type 9 wheel, oscillating between the lengths of the first
        /// two pins, with Dir9 giving its direction; it also scales the ring drawn under every
        /// wheel.
        /// </summary>
        int OuterRadi9 = 0; bool Dir9 = false;

        /// <summary>
        /// Frame counter for the stop-and-go rotation of type 5 wheels.
        /// </summary>
        int Counter = 0;
        /// <summary>
        /// Set outside this class: Time is the length of a type 5 cycle in frames and TimeIn the
        /// part of it spent rotating.
        /// </summary>
        public static int Time = 0, TimeIn = 0;

        /// <summary>
        /// Set by any collision rule; Update checks it once per frame and opens the summary screen.
        /// </summary>
        bool IsLevelFail = false;

        /// <summary>
        /// One Point per wheel: X is the launcher count and Y the index of the launcher that fires
        /// next, or (-1, -1) when the wheel has none.
        /// </summary>
        private List<Point> ListActiveTrigger = new List<Point>();

        /// <summary>
        /// MoveText and MoveTextState drive a slide from 500 to -500; help picks the panel drawn
        /// during the intro, 0 meaning none.
        /// </summary>
        int MoveText = 500, MoveTextState = 0, help = 0;

        /// <summary>
        /// 0 while the intro plays and 1 once it ends; rotation, taps, shots, launchers and ports
        /// all wait for it to become 1.
        /// </summary>
        float WheelColor = 0.0f;

        float LevelOfSpeedComp = 100;

        /// <summary>
        /// Recomputed per wheel while drawing: the sum of shots left on that wheel's launchers.
        /// </summary>
        int TotalToShoot = 0;

        bool launch = true;

        /// <summary>
        /// Frame thresholds for queued shots; count8 is compared with the first entry.
        /// </summary>
        List<int> ListAddPin = new List<int>();

        /// <summary>
        /// Current port animation frame, worked out from _PortCounter.
        /// </summary>
        int Ind = 0;
        /// <summary>
        /// ShootCounter repeats 0 to 40 and offsets the direction arrows; _CountDown4 counts frames
        /// since launch triggers were last reshuffled.
        /// </summary>
        int ShootCounter = 0, _CountDown4 = 0;

        /// <summary>
        /// Frames since the last type 12 pick, compared with WheelActive12.Y.
        /// </summary>
        int Time12 = 0;

        /// <summary>
        /// Port cycle counter and its length; ports are open while the counter is below half the
        /// length.
        /// </summary>
        int _PortCounter = 0, _PortTimmer = 0;

        /// <summary>
        /// When true, pin-to-pin contact on types 6 and 8 hides a pin instead of failing the level.
        /// </summary>
        public static bool testing = false;

        /// <summary>
        /// One-based; clearList is indexed with levelNumber - 1, so it must be at least 1.
        /// </summary>
        public static int levelNumber;

        /// <summary>
        /// Whether this level was already cleared, so progress is stored only on the first clear.
        /// </summary>
        bool isClearLevel = false;

        /// <summary>
        /// Distinct game types in the level; a type 6 or 8 wheel lengthens the delay before the
        /// summary opens.
        /// </summary>
        List<int> TypesOfWheel = new List<int>();

        private int[,] T1ACB1 = new int[,] { { 240, 250, 50, 160, -20, 3, 5 } };
        private int[,] T1ASD1 = new int[,] { { 0, 450, 0, -15, 5, 0 } };
        private int[,] T1ACB2 = new int[,] { { 240, 300, 40, 75, -18, 3, 3 }, { 240, 500, 40, 80, -20, 2, 4 } };
        private int[,] T1ASD2 = new int[,] { { 0, 150, 0, 15, 5, 180 }, { 1, 200, 0, -10, 7, 0 } };

        /// <summary>
        /// Ads go at the bottom only; tap, double tap and horizontal drag gestures are enabled,
        /// though UpdateDetect acts only on taps.
        /// </summary>
        public ChallengeGamePlay()
        {
            isBottomAddAvailable = true;
            isTopAddAvailable = false;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap | GestureType.DoubleTap | GestureType.HorizontalDrag;
        }

        public override void SetAdRectangle()
        {
            // An 80-pixel band starting at y 720 across the full device width.
            screenManager.adProviderRectangle = new Rectangle(0, 720, Device_Width, 80);
            base.SetAdRectangle();
        }

        /// <summary>
        /// The tween uses an elastic ease-out, and the level is built here once so the lists exist
        /// before the first update.
        /// </summary>
        public override void Initialize()
        {
            _tween = new TweenAccesors.TweenObject();
            _tween.Location = new Vector2(0, 0);
            _tween.Equation = TweenEngine.TweenEquations.easeOutElastic;

            RebuildLevel();

            base.Initialize();
        }

        /// <summary>
        /// Called for each visit: it resets the intro and help state, rebuilds the level, gathers
        /// wheel types and the top speed, picks a help panel, reads the clear flag and starts the
        /// intro tween.
        /// </summary>
        public override void ReInitialize()
        {
            help = 0;
            waitForTween = 0;
            MoveText = 500;
            MoveTextState = 0;
            _tweenCentreIndex = 0; _tweenPin = 0;
            WheelColor = 0.0f;
            OuterRadi9 = 0;
            wait = 0; TypesOfWheel.Clear();
            RebuildLevel();
            // One pass over the rebuilt wheels gathers distinct types for the completion delay and
            // the speed used to pace it.
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                if (!TypesOfWheel.Contains(ListCenterBoard[i]._GameType))
                {
                    TypesOfWheel.Add(ListCenterBoard[i]._GameType);
                }
                // With maxSpeed at 0, a wheel speed of -0.2 has an absolute value above 0, so
                // maxSpeed becomes 0 + 1 = 1; a speed of 1.5 would give 2.
                if (Math.Abs(ListCenterBoard[i]._rotationSpeed) > maxSpeed)
                {
                    maxSpeed = (int)Math.Abs(ListCenterBoard[i]._rotationSpeed) + 1;
                }
            }
            MainPage.isGameSummaryPage = false;
            // The tween must start from zero, because UpdateTween copies Location.X straight into
            // the first wheel's scale.
            _tween.Location = Vector2(0, 0);
            // Launch types that need a tap on a wheel always show the tap hint; otherwise only
            // levels 1, 6 and 11 show a panel.
            if ((_LaunchType == 2) || (_LaunchType == 5) || (_LaunchType == 6))
            {
                help = 4;
            }
            else if (levelNumber == 6) // For Level 6 oly
            {
                help = 2;
            }
            else if (levelNumber == 1)
            {
                help = 1; // For Level 1 only
            }
            else if (levelNumber == 11)
            {
                help = 3;
            }
            GamePlay.Instance.ModeNumber = 6;
            ReadClearValue();
            screenManager.UpdateTween(_tween, 0, 2.0f, 1.0f);
            base.ReInitialize();
        }

        /// <summary>
        /// The value comes from LevelPage, so clearing the level a second time does not add to the
        /// stored counts again.
        /// </summary>
        private void ReadClearValue()
        {
            isClearLevel = false;
            isClearLevel = LevelPage.Instance.clearList[levelNumber - 1];
        }

        /// <summary>
        /// The static arrays are emptied first so rows from the previous level cannot leak into
        /// this one, then the loader refills them and LoadGame reads them. Ports are built after
        /// the wheels because LoadPort reads wheel origins, and at least one wheel must exist,
        /// since wheel 0 is read at the end.
        /// </summary>
        private void RebuildLevel()
        {
            _Port = false;
            ArrayCenterBoard = new int[0, 0];
            ArrayPin = new int[0, 0];
            ArrayPort = new int[0, 0];
            ArrayShootDetails = new int[0, 0];
            ListPort.Clear();
            GameLevel.Instance.Level(levelNumber);
            IsLevelFail = false;
            ListCenterBoard.Clear();
            LoadGame();
            if (_Port)
            {
                InitializePort();
            }
            // Launch types above 2 fire from one chosen launcher per wheel, so the trigger list is
            // rebuilt for the new wheels.
            if (_LaunchType > 2)
            {
                ListActiveTrigger.Clear();
                UpdateInitializeActiveTrigger();
                _CountDown4 = 0;
            }
            // For type 12 levels every wheel starts in play, with the level's first type deciding
            // for all of them.
            if (ListCenterBoard[0]._GameType == 12)
            {
                _LeftWheel12 = ListCenterBoard.Count;
            }
        }

        /// <summary>
        /// Both port counters get the same values on every pass, so the cycle is 120 frames, with
        /// 60 open and 60 closed, for any number of ports.
        /// </summary>
        private void InitializePort()
        {
            for (int i = 0; i < ArrayPort.GetLength(0); i++)
            {
                LoadPort(ArrayPort[i, 0], ArrayPort[i, 1], ArrayPort[i, 2], ArrayPort[i, 3], ArrayPort[i, 4], ArrayPort[i, 5]);
                _PortCounter = 0;
                _PortTimmer = 120;
            }
        }

        /// <summary>
        /// Door positions use GetPosition, so an angle of 0 puts a door below the wheel's origin
        /// and 90 puts it to the right.
        /// </summary>
        private void LoadPort(int InWheel, int InAngle, int InDisplacement, int OutWheel, int OutAngle, int OutDisplacement)
        {
            StructPort._ShootingWheel = InWheel;
            StructPort._TargetWheel = OutWheel;
            StructPort._InDoor = GetPosition(ListCenterBoard[InWheel]._origin, InDisplacement, InAngle);
            StructPort._OutDoor = GetPosition(ListCenterBoard[OutWheel]._origin, OutDisplacement, OutAngle);
            StructPort.DAttachingAngle = OutAngle;
            StructPort.DAttachingRect = VectorToRectangle(GetPosition(ListCenterBoard[OutWheel]._origin, ListCenterBoard[OutWheel]._radiusOuter, OutAngle), 20);
            ListPort.Add(StructPort);
        }
        
        /// <summary>
        /// Builds one CenterBoard per ArrayCenterBoard row, fills its pins from ArrayPin or even
        /// spacing, and fills its launchers from ArrayShootDetails. Type 8 pins from ArrayPinD are
        /// added afterwards. StructPin is reused across rows, so any field not assigned here
        /// carries over from the previous pin.
        /// </summary>
        private void LoadGame()
        {
            ListAddPin.Clear();
            count8 = 0;
            for (int i = 0; i < ArrayCenterBoard.GetLength(0); i++)
            {
                StructCenterBoard._origin = Vector2(ArrayCenterBoard[i, 0], ArrayCenterBoard[i, 1]);
                StructCenterBoard._wheelRadius = ArrayCenterBoard[i, 2];
                StructCenterBoard._radiusOuter = ArrayCenterBoard[i, 3];
                // Dividing by 100f keeps the fraction; an entry of -20 gives -0.2 degrees per
                // millisecond.
                StructCenterBoard._rotationSpeed = ArrayCenterBoard[i, 4] / 100f;
                StructCenterBoard._rotation = 0.0f;
                StructCenterBoard._tweenScale = 0;
                StructCenterBoard._GameType = ArrayCenterBoard[i, 6];

                StructCenterBoard.ListPin = new List<PinProp>();
                StructCenterBoard.ListShootedDot = new List<ShootedPin>();
                StructCenterBoard.ListDetails = new List<ShootDetails>();
                
                // Equal to the row index, because the list was cleared and grows by one wheel per
                // row.
                StructPin._wheelNo = ListCenterBoard.Count;
                // Type 7 pins start unlit and are drawn only after a shot lights them.
                if (StructCenterBoard._GameType == 7)
                {
                    StructPin._ActiveDot = false;
                }
                else
                {
                    StructPin._ActiveDot = true;
                }
                StructPin._TweenPin = 0;
                // With no ArrayPin rows, each wheel gets evenly spaced pins at the outer radius;
                // otherwise only the listed pins are used.
                int j = ArrayPin.GetLength(0);
                if (j == 0)
                {
                    StructPin._PinLength = ArrayCenterBoard[i, 3];
                    // A count of 0 adds no pins, and the division below is then never reached.
                    for (int k = 0; k < ArrayCenterBoard[i, 5]; k++)
                    {
                        // Integer division: 3 pins give 360/3 = 120, so angles 0, 120 and 240; 7
                        // pins give 51, leaving a wider gap after the last pin at 306.
                        StructPin._initialAngle = k * (360 / ArrayCenterBoard[i, 5]);
                        StructPin.Position = StructCenterBoard._origin;
                        StructCenterBoard.ListPin.Add(StructPin);
                    }
                }
                else
                {
                    for (int k = 0; k < ArrayPin.GetLength(0); k++)
                    {
                        // A row belongs to this wheel when its first column equals the index the
                        // wheel will take.
                        if (ArrayPin[k, 0] == ListCenterBoard.Count)
                        {
                            StructPin._initialAngle = ArrayPin[k, 1];
                            // With only two columns the pin length is not assigned, so it keeps
                            // the value StructPin already held.
                            if (ArrayPin.GetLength(1) > 2)
                            {
                                StructPin._PinLength = ArrayPin[k, 2];
                            }
                            StructPin.Position = StructCenterBoard._origin;
                            StructCenterBoard.ListPin.Add(StructPin);
                        }
                    }
                }
                // AddDetails reads StructCenterBoard's origin and outer radius, which is why those
                // were set above before any launcher is built.
                for (int k = 0; k < ArrayShootDetails.GetLength(0); k++)
                {
                    if (ArrayShootDetails[k, 0] == ListCenterBoard.Count)
                    {
                        StructCenterBoard.ListDetails.Add(AddDetails(ArrayShootDetails[k, 1], ArrayShootDetails[k, 2], ArrayShootDetails[k, 3], ArrayShootDetails[k, 4]));
                    }
                }
                // Adding copies the struct, but the three lists inside it stay shared with
                // StructCenterBoard until new ones are created for the next row.
                ListCenterBoard.Add(StructCenterBoard);
            }
            // Only the first wheel's type decides whether ArrayPinD is read, and every such pin
            // gets the first wheel's outer radius as its length.
            if (ListCenterBoard[0]._GameType == 8)
            {
                StructPin._PinLength = (int)ListCenterBoard[0]._radiusOuter;
                for (int j = 0; j < ArrayPinD.GetLength(0); j++)
                {
                    if (ArrayPinD[j, 4] == 0)
                    {
                        StructPin.TransferToMin = false;
                    }
                    else
                    {
                        StructPin.TransferToMin = true;
                    }
                    StructPin._initialAngle = ArrayPinD[j, 2];
                    StructPin._initialAngle2 = ArrayPinD[j, 3];
                    // The list indexer returns a copy, so the wheel is copied out, given its
                    // rotation and the pin, and written back.
                    StructCenterBoard = ListCenterBoard[ArrayPinD[j, 0]];
                    StructCenterBoard._rotation = ArrayPinD[j, 1];
                    StructCenterBoard.ListPin.Add(StructPin);
                    ListCenterBoard[ArrayPinD[j, 0]] = StructCenterBoard;
                }
            }
        }

        /// <summary>
        /// For wheel 0, angles below 180 set TransferToMin true; for any other wheel they set it
        /// false, and angles of 180 or more give the opposite. The second angle is set to -1000.
        /// </summary>
        private void SetInitalAngle2(int Wheel, float InitAngle)
        {
            if (Wheel == 0)
            {
                if (InitAngle < 180)
                {
                    StructPin.TransferToMin = true;
                }
                else
                {
                    StructPin.TransferToMin = false;
                }
            }
            else
            {
                if (InitAngle < 180)
                {
                    StructPin.TransferToMin = false;
                }
                else
                {
                    StructPin.TransferToMin = true;
                }
            }
            StructPin._initialAngle2 = -1000;
        }

        /// <summary>
        /// Works on the wheel being loaded in StructCenterBoard. Example: origin (240, 400),
        /// displacement 300 and angle 0 place the launcher at (240, 700), with a 20-pixel attach
        /// square at the outer radius below the origin and, for a speed value of 5, a velocity of
        /// (0, -0.5).
        /// </summary>
        private ShootDetails AddDetails(int Displacement, int SpeedComp, int pin, int AttachingAngle)
        {
            StructShootDetails.DShootingPosition = GetPosition(StructCenterBoard._origin, Displacement, AttachingAngle);
            StructShootDetails.DAttachingRect = VectorToRectangle(GetPosition(StructCenterBoard._origin, StructCenterBoard._radiusOuter, AttachingAngle), 20);
            StructShootDetails.DSpeedComponent = GetSpeedComponent(SpeedComp, AttachingAngle);
            StructShootDetails.speedComp = SpeedComp;
            StructShootDetails.NoPin = pin;
            StructShootDetails.DAttachAngle = AttachingAngle;
            return StructShootDetails;
        }

        /// <summary>
        /// The speed value is divided by 10, giving pixels per millisecond, and points back toward
        /// the origin from a launcher placed at that angle. Only 0, 90, 180 and 270 produce motion;
        /// any other angle returns a zero vector, so such a shot never moves.
        /// </summary>
        private Vector2 GetSpeedComponent(float comp, int Angle)
        {
            Vector2 Speed = new Vector2();
            comp = comp / 10;
            switch (Angle)
            {
                case 0:
                    Speed = comp * Vector2(0, -1);
                    break;
                case 90:
                    Speed = comp * Vector2(-1, 0);
                    break;
                case 180:
                    Speed = comp * Vector2(0, 1);
                    break;
                case 270:
                    Speed = comp * Vector2(1, 0);
                    break;
            }
            return Speed;
        }

        /// <summary>
        /// Port frames are loaded by the names 0 to 7, matching the array length.
        /// </summary>
        public override void LoadContent()
        {
            Timmer = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\Tim");
            for (int i = 0; i < _portImg.Length; i++)
            {
                _portImg[i] = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\port\\" + i);
            }
            _MyFont = this.LoadAsset<SpriteFont>("Challenge_Asset\\GamePlay\\font");
            _MsgBox = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\msgbox");
            _Centerboard = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\2");
            _Pin = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\0");
            _Pin1 = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\5");
            _varCir = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\Untitled");
            _ShootDir = this.LoadAsset<Texture2D>("Challenge_Asset\\GamePlay\\dir");
        }
        
        public override void Update(GameTime gameTime)
        {
            #region DetectSplah
            // If this screen was reached while the splash flag was set, control goes to the main
            // page and the rest of this frame is skipped.
            if (SplashScreen.isSplash)
            {
                SplashScreen.isSplash = false;
                screenManager.setCurrentScreen(MainPage.Instance, false, false);
                return;
            }
            #endregion

            UpdateTapOnWheel();
            // The intro reveal runs only until it marks itself finished by setting WheelColor to
            // 1.
            if (WheelColor != 1.0f)
            {
                UpdateTween();
            }
            // Movement, collisions, attachment and completion all run before taps are read, so a
            // shot launched this frame first moves on the next one.
            UpdateCounter(gameTime);
            if (ListAddPin.Count > 0)
            {
                UpdateAddPreDefinedShoots();
            }
            UpdateDetect();
            // For launch types 4 and 6, triggers reshuffle on their own: the count climbs from 0
            // to 90 and resets on the next frame, a 91-frame cycle that a tap restarts.
            if ((_LaunchType == 4) || (_LaunchType == 6))
            {
                if (_CountDown4 < 90)
                {
                    _CountDown4++;
                }
                else
                {
                    _CountDown4 = 0;
                    UpdateActiveTrigger();
                }
            }
            // Counts 0 to 40 and wraps, 41 frames per cycle, and moves the direction arrows
            // outward.
            if (ShootCounter < 40)
            {
                ShootCounter++;
            }
            else
            {
                ShootCounter = 0;
            }
            // The summary flag stops the screen switch from repeating on later frames while
            // IsLevelFail stays set.
            if (IsLevelFail && !MainPage.isGameSummaryPage)
            {
                MainPage.isGameSummaryPage = true;
                GameSummary.isLevelComplete = false;
                screenManager.setCurrentScreen(GameSummary.Instance, true, false);
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Reveals wheels one at a time: the hub scale follows the tween up to 1, then each pin in
        /// turn restarts the tween and follows it, and the next wheel starts after the last pin.
        /// After 250 frames everything is forced to full size, since the branches below advance
        /// only when values land exactly on 1.
        /// </summary>
        private void UpdateTween()
        {
            if (_tweenCentreIndex < ListCenterBoard.Count)
            {
                if (ListCenterBoard[_tweenCentreIndex]._tweenScale != 1)
                {
                    StructCenterBoard = ListCenterBoard[_tweenCentreIndex];
                    StructCenterBoard._tweenScale = _tween.Location.X;
                    ListCenterBoard[_tweenCentreIndex] = StructCenterBoard;
                }
                else
                {
                    // A wheel without pins has nothing more to reveal, so the cursor moves to the
                    // next wheel and the tween restarts.
                    if (ListCenterBoard[_tweenCentreIndex].ListPin.Count == 0)
                    {
                        _tweenCentreIndex++;
                        _tweenPin = 0;
                        _tween.Location = Vector2(0, 0);
                        screenManager.UpdateTween(_tween, 0, 0.25f, 1.0f);
                    }
                    else if ((ListCenterBoard[_tweenCentreIndex]._tweenScale == 1) && (_tween.Location.X == 1) && (_tweenPin < ListCenterBoard[_tweenCentreIndex].ListPin.Count) && (ListCenterBoard[_tweenCentreIndex].ListPin[_tweenPin]._TweenPin == 0))
                    {
                        // The hub is done and the tween has finished, but the current pin has not
                        // started, so the tween restarts from zero for that pin.
                        _tween.Location = Vector2(0, 0);
                        screenManager.UpdateTween(_tween, 0, 0.25f, 1.0f);
                    }
                    else if ((ListCenterBoard[_tweenCentreIndex]._tweenScale == 1) && (_tween.Location.X == 1) && (_tweenPin == ListCenterBoard[_tweenCentreIndex].ListPin.Count - 1) && (ListCenterBoard[_tweenCentreIndex].ListPin[_tweenPin]._TweenPin >= 1))
                    {
                        // The last pin of this wheel is fully shown, so the tween restarts for the
                        // next wheel.
                        _tween.Location = Vector2(0, 0);
                        screenManager.UpdateTween(_tween, 0, 0.25f, 1.0f);
                        _tweenCentreIndex++;
                        _tweenPin = 0;
                    }
                    else if (ListCenterBoard[_tweenCentreIndex].ListPin[_tweenPin]._TweenPin != 1)
                    {
                        // The pin's scale follows the running tween; once it reaches 1 the final
                        // branch moves on to the next pin.
                        StructPin = ListCenterBoard[_tweenCentreIndex].ListPin[_tweenPin];
                        StructPin._TweenPin = _tween.Location.X;
                        ListCenterBoard[_tweenCentreIndex].ListPin[_tweenPin] = StructPin;
                    }
                    else
                    {
                        _tweenPin++;
                    }
                }
            }
            else
            {
                // Every wheel has been revealed, which ends the intro and unlocks rotation and
                // taps.
                WheelColor = 1;
                // Pins created later from the StructPin scratch, such as attached shots, inherit
                // this value and so are drawn at full size.
                StructPin._TweenPin = 1;
            }
            if (waitForTween < 250)
            {
                waitForTween++;
            }
            else
            {
                // Fallback: every hub and pin is set to full scale at once, so a tween that never
                // lands exactly on 1 cannot keep the level locked.
                for (int i = 0; i < ListCenterBoard.Count; i++)
                {
                    StructCenterBoard = ListCenterBoard[i];
                    StructCenterBoard._tweenScale = 1;
                    for (int j = 0; j < StructCenterBoard.ListPin.Count; j++)
                    {
                        StructPin = StructCenterBoard.ListPin[j];
                        StructPin._TweenPin = 1;
                        StructCenterBoard.ListPin[j] = StructPin;
                    }
                    ListCenterBoard[i] = StructCenterBoard;
                }
                waitForTween = 0;
                WheelColor = 1;
                StructPin._TweenPin = 1;
            }
        }

        /// <summary>
        /// Runs only for launch types 2, 5 and 6. MoveText moves from 500 to 0 in 50 frames, holds
        /// for up to 50 frames or until the intro ends, then moves to -500 in 50 frames; state 3
        /// has no case, so it stops there.
        /// </summary>
        private void UpdateTapOnWheel()
        {
            if ((_LaunchType == 2) || (_LaunchType == 5) || (_LaunchType == 6))
            {
                switch (MoveTextState)
                {
                    case 0:
                        {
                            if (MoveText > 0)
                            {
                                MoveText -= 10;
                            }
                            else
                            {
                                MoveTextState++;
                                Textwait = 0;
                            }
                            break;
                        }
                    case 1:
                        {
                            if ((Textwait < 50) && (WheelColor != 1.0f))
                            {
                                Textwait++;
                            }
                            else
                            {
                                MoveTextState++;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (MoveText > -500)
                            {
                                MoveText -= 10;
                            }
                            else
                            {
                                MoveTextState++;
                            }
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Drains every queued gesture each frame; only taps outside the ad area are turned into
        /// world coordinates and used as launches.
        /// </summary>
        private void UpdateDetect()
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if ((gesture.GestureType == GestureType.Tap) && !screenManager.isClickOnAdd())
                {
                    LaunchShoot(screenManager._camera.ScreenToWorld(gesture.Position));
                }
            }
        }

        /// <summary>
        /// Builds one entry per wheel only when the list is empty: X is the launcher count and Y a
        /// random launcher index from 0 to count minus one.
        /// </summary>
        private void UpdateInitializeActiveTrigger()
        {
            if (ListActiveTrigger.Count == 0)
            {
                for (int i = 0; i < ListCenterBoard.Count; i++)
                {
                    ListActiveTrigger.Add(ListCenterBoard[i].ListDetails.Count > 0 ? new Point(ListCenterBoard[i].ListDetails.Count, _rand.Next(ListCenterBoard[i].ListDetails.Count)) : new Point(-1, -1));
                }
            }
        }

        /// <summary>
        /// Launchers with no shots left are deleted first, which shifts later indices, then a new
        /// random launcher is picked for each wheel from those that remain. The list must already
        /// hold one entry per wheel.
        /// </summary>
        private void UpdateActiveTrigger()
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                for (int j = 0; j < ListCenterBoard[i].ListDetails.Count; j++)
                {
                    if (ListCenterBoard[i].ListDetails[j].NoPin == 0)
                    {
                        ListCenterBoard[i].ListDetails.RemoveAt(j);
                        // Stepping back after RemoveAt keeps the element that slid into this slot
                        // from being skipped.
                        j--;
                    }
                }
                // Example: with 3 launchers of which one is spent, 2 remain, so Y becomes 0 or 1
                // and X becomes 2.
                int NoPin = ListCenterBoard[i].ListDetails.Count;
                if (NoPin > 0)
                {
                    ListActiveTrigger[i] = new Point(NoPin, _rand.Next(NoPin));
                }
                else
                {
                    ListActiveTrigger[i] = new Point(-1, -1);
                }
            }
        }

        /// <summary>
        /// Taps are ignored until the intro finishes. For launch types 2 to 6, the first wheel that
        /// is not type 12 handles the tap and returns, so those types act once per tap, not once
        /// per wheel. The first type 12 wheel fires the active wheel and returns as well.
        /// </summary>
        private void LaunchShoot(Vector2 TapPlace)
        {
            if (WheelColor != 1.0f)
            {
                return;
            }
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                if (ListCenterBoard[i]._GameType == 12)
                {
                    // Fires every loaded launcher of the currently active type 12 wheel, whatever
                    // was tapped.
                    LaunchShootFor12(WheelActive12.X);
                    // When the active wheel's first launcher is spent, its launchers are cleared
                    // and the wheel moves to the end of the list. Example: with wheels A, B, C and
                    // A finished, the order becomes B, C, A and _LeftWheel12 drops to 2, so only B
                    // and C can be picked.
                    if ((ListCenterBoard[WheelActive12.X].ListDetails.Count > 0) && (ListCenterBoard[WheelActive12.X].ListDetails[0].NoPin == 0))
                    {
                        ListCenterBoard[WheelActive12.X].ListDetails.Clear();
                        ListCenterBoard.Add(ListCenterBoard[WheelActive12.X]);
                        ListCenterBoard.RemoveAt(WheelActive12.X);
                        _LeftWheel12--;
                    }
                    // A new wheel is picked only while some first launcher still holds shots,
                    // since UpdateWheelActive12 keeps drawing until it lands on such a wheel.
                    int TotalPin = 0;
                    for (int j = 0; j < ListCenterBoard.Count; j++)
                    {
                        if (ListCenterBoard[j].ListDetails.Count > 0)
                        {
                            TotalPin += ListCenterBoard[j].ListDetails[0].NoPin;
                        }
                    }
                    if (TotalPin > 0)
                    {
                        UpdateWheelActive12();
                    }
                    return;
                }
                else
                {
                    // Launch types 2 to 6 return after one call; the default case breaks instead,
                    // so the loop goes on and calls LaunchShoot1 again for the next wheel. Each
                    // later call finds the shots just fired still on their launchers and stops at
                    // the first blocked one.
                    switch (_LaunchType)
                    {
                        case 2:
                            {
                                LaunchShoot2(TapPlace);
                                return;
                            }
                        case 3:
                            {
                                LaunchShoot3();
                                // After a volley, each wheel's next launcher is picked at random
                                // from those with shots left.
                                UpdateActiveTrigger();
                                return;
                            }
                        case 4:
                            {
                                LaunchShoot3();
                                UpdateActiveTrigger();
                                // A tap also restarts the automatic reshuffle countdown for this
                                // launch type.
                                _CountDown4 = 0;
                                return;
                            }
                        case 5:
                            {
                                LaunchShoot5(TapPlace);
                                // Triggers reshuffle only when the tap landed on a wheel; a miss
                                // leaves the current choice.
                                if (ActiveWheel != -1)
                                {
                                    UpdateActiveTrigger();
                                }
                                return;
                            }
                        case 6:
                            {
                                LaunchShoot5(TapPlace);
                                if (ActiveWheel != -1)
                                {
                                    UpdateActiveTrigger();
                                }
                                _CountDown4 = 0;
                                return;
                            }
                        default:
                            {
                                LaunchShoot1();
                                break;
                            }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Each launcher of the given wheel that has shots fires one at its own position and loses
        /// one shot. The loop stops at the first launcher whose spot is still covered by a shot in
        /// flight; the wheel is written back only on a full pass, but the lists it changed are
        /// shared, so no change is lost on the early return.
        /// </summary>
        private void LaunchShootFor12(int WheelActive12)
        {
            StructCenterBoard = ListCenterBoard[WheelActive12];
            for (int j = 0; j < StructCenterBoard.ListDetails.Count; j++)
            {
                if (StructCenterBoard.ListDetails[j].NoPin > 0)
                {
                    if (IntrsectionShootDotandPosition(j))
                    {
                        return;
                    }
                    StructShootedPin.Posi = StructCenterBoard.ListDetails[j].DShootingPosition;
                    StructShootedPin.AttachingRect = StructCenterBoard.ListDetails[j].DAttachingRect;
                    StructShootedPin.AttachAngle = StructCenterBoard.ListDetails[j].DAttachAngle;
                    StructShootedPin.SpeedComponent = StructCenterBoard.ListDetails[j].DSpeedComponent;
                    StructShootedPin.speedComp = StructCenterBoard.ListDetails[j].speedComp;
                    StructShootedPin.Collision = false;
                    StructCenterBoard.ListShootedDot.Add(StructShootedPin);
                    StructShootDetails = StructCenterBoard.ListDetails[j];
                    StructShootDetails.NoPin--;
                    StructCenterBoard.ListDetails[j] = StructShootDetails;
                }
            }
            ListCenterBoard[WheelActive12] = StructCenterBoard;
        }

        /// <summary>
        /// Reads StructCenterBoard, so the caller must load the wheel first. It returns true when
        /// any shot of that wheel still overlaps launcher j's position, using squares as wide as
        /// the pin texture, so a launcher cannot fire again until its last shot has moved about one
        /// pin width away.
        /// </summary>
        private bool IntrsectionShootDotandPosition(int j)
        {
            for (int i = 0; i < StructCenterBoard.ListShootedDot.Count; i++)
            {
                if (VectorToRectangle(StructCenterBoard.ListShootedDot[i].Posi, _Pin.Width).Intersects(VectorToRectangle(StructCenterBoard.ListDetails[j].DShootingPosition, _Pin.Width)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hit-tests the tap, as a 2-pixel square, against a square of side twice the outer radius
        /// around each wheel, taking the first wheel hit. Only that wheel's trigger launcher fires,
        /// so the trigger list must exist, which RebuildLevel builds for launch types above 2.
        /// </summary>
        private void LaunchShoot5(Vector2 At)
        {
            ActiveWheel = -1;
            int WhichShooting = -1;
            for (int i=0;i<ListCenterBoard.Count;i++)
            {
                if (VectorToRectangle(ListCenterBoard[i]._origin, (int)(2 * ListCenterBoard[i]._radiusOuter)).Intersects(VectorToRectangle(At, 2)))
                {
                    ActiveWheel = i;
                    break;
                }
            }
            if (ActiveWheel != -1)
            {
                StructCenterBoard = ListCenterBoard[ActiveWheel];
                WhichShooting = ListActiveTrigger[ActiveWheel].Y;
                // A wheel whose launchers are all spent has no trigger, so the tap does nothing.
                if (WhichShooting == -1)
                {
                    return;
                }
                if (StructCenterBoard.ListDetails[WhichShooting].NoPin > 0)
                {
                    if (IntrsectionShootDotandPosition(WhichShooting))
                    {
                        return;
                    }
                    StructShootedPin.Collision = false;
                    StructShootedPin.Posi = StructCenterBoard.ListDetails[WhichShooting].DShootingPosition;
                    StructShootedPin.AttachingRect = StructCenterBoard.ListDetails[WhichShooting].DAttachingRect;
                    StructShootedPin.AttachAngle = StructCenterBoard.ListDetails[WhichShooting].DAttachAngle;
                    StructShootedPin.SpeedComponent = StructCenterBoard.ListDetails[WhichShooting].DSpeedComponent;
                    StructShootedPin.speedComp = StructCenterBoard.ListDetails[WhichShooting].speedComp;
                    StructCenterBoard.ListShootedDot.Add(StructShootedPin);
                    StructShootDetails = StructCenterBoard.ListDetails[WhichShooting];
                    StructShootDetails.NoPin--;
                    StructCenterBoard.ListDetails[WhichShooting] = StructShootDetails;
                }
                ListCenterBoard[ActiveWheel] = StructCenterBoard;
            }
        }

        /// <summary>
        /// Fires the trigger launcher of every wheel in one tap. A launcher whose spot is still
        /// covered ends the whole volley, so wheels after it do not fire on that tap. It assumes
        /// one trigger entry per wheel.
        /// </summary>
        private void LaunchShoot3()
        {
            for (int i = 0; i < ListActiveTrigger.Count; i++)
            {
                StructCenterBoard = ListCenterBoard[i];
                if (ListActiveTrigger[i].Y != -1)
                {
                    if (StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].NoPin > 0)
                    {
                        if (IntrsectionShootDotandPosition(ListActiveTrigger[i].Y))
                        {
                            return;
                        }
                        StructShootedPin.Collision = false;
                        StructShootedPin.Posi = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].DShootingPosition;
                        StructShootedPin.AttachingRect = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].DAttachingRect;
                        StructShootedPin.AttachAngle = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].DAttachAngle;
                        StructShootedPin.SpeedComponent = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].DSpeedComponent;
                        StructShootedPin.speedComp = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y].speedComp;
                        StructCenterBoard.ListShootedDot.Add(StructShootedPin);
                        StructShootDetails = StructCenterBoard.ListDetails[ListActiveTrigger[i].Y];
                        StructShootDetails.NoPin--;
                        StructCenterBoard.ListDetails[ListActiveTrigger[i].Y] = StructShootDetails;
                    }
                }
                ListCenterBoard[i] = StructCenterBoard;
            }
        }

        /// <summary>
        /// Same wheel hit test as LaunchShoot5, but every loaded launcher of the tapped wheel
        /// fires, one shot each.
        /// </summary>
        private void LaunchShoot2(Vector2 At)
        {
            int WhichShooting = -1;
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                if (VectorToRectangle(ListCenterBoard[i]._origin, (int)(2 * ListCenterBoard[i]._radiusOuter)).Intersects(VectorToRectangle(At, 2)))
                {
                    WhichShooting = i;
                    break;
                }
            }
            if (WhichShooting != -1)
            {
                StructCenterBoard = ListCenterBoard[WhichShooting];
                for (int j = 0; j < StructCenterBoard.ListDetails.Count; j++)
                {
                    if (StructCenterBoard.ListDetails[j].NoPin > 0)
                    {
                        if (IntrsectionShootDotandPosition(j))
                        {
                            return;
                        }
                        StructShootedPin.Collision = false;
                        StructShootedPin.Posi = StructCenterBoard.ListDetails[j].DShootingPosition;
                        StructShootedPin.AttachingRect = StructCenterBoard.ListDetails[j].DAttachingRect;
                        StructShootedPin.AttachAngle = StructCenterBoard.ListDetails[j].DAttachAngle;
                        StructShootedPin.SpeedComponent = StructCenterBoard.ListDetails[j].DSpeedComponent;
                        StructShootedPin.speedComp = StructCenterBoard.ListDetails[j].speedComp;
                        StructCenterBoard.ListShootedDot.Add(StructShootedPin);
                        StructShootDetails = StructCenterBoard.ListDetails[j];
                        StructShootDetails.NoPin--;
                        StructCenterBoard.ListDetails[j] = StructShootDetails;
                    }
                }
            ListCenterBoard[WhichShooting] = StructCenterBoard;
            }
        }

        /// <summary>
        /// Divides wheel 0's speed by a tenth of LevelOfSpeedComp, then raises the level by 4
        /// toward 100. Example: speed -0.2 at level 100 gives -0.02; from 1 the level runs 5, 9 and
        /// on to 97, then is set to 100.
        /// </summary>
        private void UpdateDetectRelease()
        {
            SpeedingCompnent = ListCenterBoard[0]._rotationSpeed / (LevelOfSpeedComp / 10f);
            if (LevelOfSpeedComp < 100)
            {
                if (LevelOfSpeedComp < 100 - 4)
                {
                    LevelOfSpeedComp += 4;
                }
                else
                {
                    LevelOfSpeedComp = 100;
                }
            }
        }

        /// <summary>
        /// The same division, but the level drops by 4 while a quarter of it exceeds 1. From 100 it
        /// runs 96, 92 and down to 4, where 4/4 is not above 1, so it is set to 1.
        /// </summary>
        private void UpdateDetectPressed()
        {
            SpeedingCompnent = ListCenterBoard[0]._rotationSpeed / (LevelOfSpeedComp / 10f);
            if (LevelOfSpeedComp > 1)
            {
                if (LevelOfSpeedComp / 4f > 1)
                {
                    LevelOfSpeedComp -= 4;
                }
                else
                {
                    LevelOfSpeedComp = 1;
                }
            }
        }

        /// <summary>
        /// When count8 reaches the first queued threshold, one volley fires and that threshold is
        /// removed, so queued shots fire one per frame at most.
        /// </summary>
        private void UpdateAddPreDefinedShoots()
        {
            if (count8 >= ListAddPin[0])
            {
                LaunchShoot1();
                ListAddPin.RemoveAt(0);
            }
        }
        
        /// <summary>
        /// Fires every launcher with shots on every wheel, one shot each. The count goes down only
        /// when no queued shots remain, so queued volleys cost nothing. An early return skips the
        /// write-back, but only the shared lists were changed, so nothing is lost.
        /// </summary>
        private void LaunchShoot1()
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                StructCenterBoard = ListCenterBoard[i];
                for (int j = 0; j < StructCenterBoard.ListDetails.Count; j++)
                {
                    if (StructCenterBoard.ListDetails[j].NoPin > 0)
                    {
                        if (IntrsectionShootDotandPosition(j))
                        {
                            return;
                        }
                        StructShootedPin.Posi = StructCenterBoard.ListDetails[j].DShootingPosition;
                        StructShootedPin.AttachingRect = StructCenterBoard.ListDetails[j].DAttachingRect;
                        StructShootedPin.AttachAngle = StructCenterBoard.ListDetails[j].DAttachAngle;
                        StructShootedPin.SpeedComponent = StructCenterBoard.ListDetails[j].DSpeedComponent;
                        StructShootedPin.speedComp = StructCenterBoard.ListDetails[j].speedComp;
                        StructShootedPin.Collision = false;
                        StructCenterBoard.ListShootedDot.Add(StructShootedPin);
                        if (ListAddPin.Count == 0)
                        {
                            StructShootDetails = StructCenterBoard.ListDetails[j];
                            StructShootDetails.NoPin--;
                            StructCenterBoard.ListDetails[j] = StructShootDetails;
                        }
                    }
                }
                ListCenterBoard[i] = StructCenterBoard;
            }
        }
        
        /// <summary>
        /// Moves each wheel through the StructCenterBoard scratch: the switch picks how the wheel
        /// rotates, where its pins go and how its shots advance, and the scratch is then stored
        /// back. Collision and attach passes run afterwards on the stored wheels.
        /// </summary>
        private void UpdateCounter(GameTime gt)
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                StructCenterBoard = ListCenterBoard[i];
                switch (StructCenterBoard._GameType)
                {
                    // Type 5 rotates in bursts; its pins are placed inside UpdateBreakRotation.
                    case 5:
                        {
                            UpdateBreakRotation(gt);
                            UpdateShiftShootedDots(gt);
                            break;
                        }
                    // Type 4 pins move in and out along their spokes while the wheel turns.
                    case 4:
                        {
                            UpdateRotate(gt);
                            UpdateSpirallingDots();
                            UpdateShiftShootedDots(gt);
                            break;
                        }
                    // Type 7 shots fly until they reach the hub, where the level fails.
                    case 7:
                        {
                            UpdateRotate(gt);
                            UpdateGetNewPosition();
                            UpdateShiftShootedDots7(gt);
                            break;
                        }
                    case 8:
                        {
                            UpdateRotate(gt);
                            UpdateGetNewPosition();
                            UpdateShiftShootedDots(gt);
                            break;
                        }
                    // Type 9 places pins at their own lengths, and its shots stop at the shared
                    // oscillating radius.
                    case 9:
                        {
                            UpdateRotate(gt);
                            UpdateGetNewPosition9();
                            UpdateShiftShootedDots9(gt);
                            break;
                        }
                    // Type 10 respaces its pins evenly whenever the count changes, then rotates.
                    case 10:
                        {
                            UpdateRotate10(gt);
                            UpdateGetNewPosition();
                            UpdateShiftShootedDots(gt);
                            break;
                        }
                    case 11:
                        {
                            UpdateRotate(gt);
                            UpdateGetNewPosition();
                            UpdateShiftShootedDots(gt);
                            if (ListCenterBoard[i]._GameType == 11)
                            {
                                // Shrinks the catch bulge by one each frame; set to 10 on a catch,
                                // it is gone after 10 frames.
                                if (StructCenterBoard._IncWheelRadius > 0)
                                {
                                    StructCenterBoard._IncWheelRadius--;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            UpdateRotate(gt);
                            UpdateGetNewPosition();
                            UpdateShiftShootedDots(gt);
                            break;
                        }
                }
                // The write-back is required because rotation is a value field that changed only
                // on the scratch copy.
                ListCenterBoard[i] = StructCenterBoard;
            }
            UpdateCounterConti();
        }

        /// <summary>
        /// Runs three passes over all wheels in a fixed order: shot-to-pin collisions, then
        /// attaching or catching shots, then pin-to-pin checks. A shot that hits a pin is flagged
        /// before the attach pass, so it does not also attach. Then come the type 12 timer, type 8
        /// transfers, ports and the completion test.
        /// </summary>
        private void UpdateCounterConti()
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                switch (ListCenterBoard[i]._GameType)
                {
                    case 7:
                        {
                            UpdateDetectCollision7(i);
                            break;
                        }
                    case 11:
                        {
                            UpdateCollisionOfShootedPin11(i);
                            break;
                        }
                    default:
                        {
                            UpdateDetectCollision(i);
                            break;
                        }
                }
            }
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                switch (ListCenterBoard[i]._GameType)
                {
                    case 7:
                        {
                            UpdateAttachShootedPin7(i);
                            break;
                        }
                    case 9:
                        {
                            UpdateAttachShootedPin9(i);
                            break;
                        }
                    case 11:
                        {
                            UpdateRemoveShootedPin11(i);
                            break;
                        }
                    default:
                        {
                            UpdateAttachShootedPin(i);
                            break;
                        }
                }
            }
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                switch (ListCenterBoard[i]._GameType)
                {
                    // Types 6 and 8 test pins against pins of every wheel; type 11 skips the
                    // check, and the rest test pins within their own wheel.
                    case 6:
                        {
                            UpdateCheckCollisionBtwPin6(i);
                            break;
                        }
                    case 8:
                        {
                            UpdateCheckCollisionBtwPin6(i);
                            break;
                        }
                    case 11:
                        {
                            break;
                        }
                    default:
                        {
                            UpdateCheckCollisionBtwPin(i);
                            break;
                        }
                }
                // The type 12 timer advances once per type 12 wheel per frame, so with 3 such
                // wheels a delay of 58 runs out after about 20 frames.
                if (ListCenterBoard[i]._GameType == 12)
                {
                    if (Time12 >= WheelActive12.Y)
                    {
                        Time12 = 0;
                        int TotalPin = 0;
                        // Only wheels still in play at the front of the list are summed; finished
                        // wheels moved to the end are ignored.
                        for (int j = 0; j < _LeftWheel12; j++)
                        {
                            if (ListCenterBoard[j].ListDetails.Count > 0)
                            {
                                TotalPin += ListCenterBoard[j].ListDetails[0].NoPin;
                            }
                        }
                        if (TotalPin > 0)
                        {
                            UpdateWheelActive12();
                        }
                    }
                    else
                    {
                        Time12++;
                    }
                }
            }
            // Pin transfers between the pair of wheels run only when the first wheel is type 8.
            if (ListCenterBoard[0]._GameType == 8)
            {
                UpdateTransferBall1();
            }
            if (_Port)
            {
                UpdateUsePort();
            }
            UpdateGameComplete();
        }

        /// <summary>
        /// The level counts as complete only when every launcher on every wheel is empty and none
        /// of those wheels has a shot in flight; wheels without launchers do not affect the result.
        /// After that, wait grows by maxSpeed each frame until it passes the delay, and the summary
        /// opens once.
        /// </summary>
        private void UpdateGameComplete()
        {
            bool Completed = true;
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                for (int j=0;j<ListCenterBoard[i].ListDetails.Count;j++)
                if ((ListCenterBoard[i].ListShootedDot.Count == 0) && (Completed && (ListCenterBoard[i].ListDetails[j].NoPin == 0)))
                {
                    // Completed is part of this condition, so once one check fails, every later
                    // check fails too, even though break leaves only the inner loop.
                    Completed = true;
                }
                else
                {
                    Completed = false;
                    break;
                }
            }
            if (Completed)
            {
                if ((TypesOfWheel.Contains(6)) || (TypesOfWheel.Contains(8)))
                {
                    // Levels with type 6 or 8 wheels wait until the total reaches 200, for example
                    // 200 frames at a maxSpeed of 1; others wait only until it reaches 30.
                    if (wait < 200)
                    {
                        wait += maxSpeed;
                    }
                    else
                    {
                        if (!MainPage.isGameSummaryPage)
                        {
                            MainPage.isGameSummaryPage = true;
                            // Progress is recorded only on the first clear: the stored clear
                            // value, a counter in MainPage and the level's entry in clearList.
                            if (!isClearLevel)
                            {
                                isClearLevel = true;
                                MainPage.storeClearLevelValue();
                                MainPage.LevelNumber[5]++;
                                MainPage.storeLevelAndTotalScore();
                                LevelPage.Instance.clearList[levelNumber - 1] = true;
                            }
                            GameSummary.isLevelComplete = true;
                            screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                        }
                    }
                }
                else
                {
                    if (wait < 30)
                    {
                        wait += maxSpeed;
                    }
                    else
                    {
                        if (!MainPage.isGameSummaryPage)
                        {
                            MainPage.isGameSummaryPage = true;
                            GameSummary.isLevelComplete = true;
                            if (!isClearLevel)
                            {
                                isClearLevel = true;
                                MainPage.storeClearLevelValue();
                                MainPage.LevelNumber[5]++;
                                MainPage.storeLevelAndTotalScore();
                                LevelPage.Instance.clearList[levelNumber - 1] = true;
                            }
                            screenManager.setCurrentScreen(GameSummary.Instance, true, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With a cycle of 120, frames 0 to 59 are open: any shot of the shooting wheel whose
        /// 30-pixel square touches the door's 50-pixel square is re-created at the out door for the
        /// target wheel, with the same speed value but the port's direction and attach square.
        /// Frames 60 to 119 are closed, and at 120 the counter resets.
        /// </summary>
        private void UpdateUsePort()
        {
            if (_PortCounter < _PortTimmer / 2)
            {
                for (int i = 0; i < ListPort.Count; i++)
                {
                    for (int j = 0; j < ListCenterBoard[ListPort[i]._ShootingWheel].ListShootedDot.Count; j++)
                    {
                        if (VectorToRectangle(ListPort[i]._InDoor, 50).Intersects(VectorToRectangle(ListCenterBoard[ListPort[i]._ShootingWheel].ListShootedDot[j].Posi, 30)))
                        {
                            StructShootedPin.AttachAngle = ListPort[i].DAttachingAngle;
                            StructShootedPin.AttachingRect = ListPort[i].DAttachingRect;
                            StructShootedPin.Collision = false;
                            StructShootedPin.Posi = ListPort[i]._OutDoor;
                            StructShootedPin.speedComp = ListCenterBoard[ListPort[i]._ShootingWheel].ListShootedDot[j].speedComp;
                            // The direction is rebuilt from the out angle, so it only moves if
                            // that angle is 0, 90, 180 or 270.
                            StructShootedPin.SpeedComponent = GetSpeedComponent(ListCenterBoard[ListPort[i]._ShootingWheel].ListShootedDot[j].speedComp, (int)ListPort[i].DAttachingAngle);
                            ListCenterBoard[ListPort[i]._TargetWheel].ListShootedDot.Add(StructShootedPin);
                            ListCenterBoard[ListPort[i]._ShootingWheel].ListShootedDot.RemoveAt(j);
                        }
                    }
                }
                _PortCounter++;
            }
            else if (_PortCounter < _PortTimmer)
            {
                _PortCounter++;
            }
            else
            {
                _PortCounter = 0;
            }
            // Open frames animate the door: 0 to 15 give frames 0 to 7, 16 to 44 hold frame 7, and
            // 45 to 59 give (60 - counter) / 2, falling back to 0. Example: counter 50 gives frame
            // 5.
            if (_PortCounter < _PortTimmer / 2)
            {
                if (_PortCounter < 16)
                {
                    Ind = _PortCounter / 2;
                }
                else
                {
                    if (_PortCounter > 44)
                    {
                        Ind = (60 - _PortCounter) / 2;
                    }
                    else
                    {
                        Ind = 7;
                    }
                }
            }
            else
            {
                // During the intro the closed half is cut short, so the doors stay in their open
                // half until the intro ends.
                if (WheelColor != 1.0f)
                {
                    _PortCounter = 0;
                }
            }
        }

        /// <summary>
        /// This draws a random wheel and a random delay of 58 or 59 frames. It keeps drawing while
        /// the chosen wheel has no pins left, so some wheel within the remaining count must have
        /// slot 0 empty or holding pins. Callers only enter when the total is above zero.
        /// </summary>
        private void UpdateWheelActive12()
        {
            bool Entered = false;
            do
            {
                Entered = false;
                // Next with an upper bound of _LeftWheel12 picks only wheels still in play, and
                // Next(58, 60) yields 58 or 59.
                WheelActive12 = new Point(_rand.Next(_LeftWheel12), _rand.Next(58, 60));
                if ((ListCenterBoard[WheelActive12.X].ListDetails.Count > 0) && (ListCenterBoard[WheelActive12.X].ListDetails[0].NoPin == 0))
                {
                    Entered = true;
                }
            } while (Entered);
        }

        /// <summary>
        /// For type 11, two of this wheel's shots whose 30-pixel squares overlap are both flagged
        /// as collided. A shot touching a pin of any other wheel fails the level, and the method
        /// returns at once. Pins of the shot's own wheel are not checked here.
        /// </summary>
        private void UpdateCollisionOfShootedPin11(int Wheel)
        {
            for (int i = 0; i < ListCenterBoard[Wheel].ListShootedDot.Count; i++)
            {
                for (int j = 0; j < ListCenterBoard[Wheel].ListShootedDot.Count; j++)
                {
                    if (i != j)
                    {
                        if (VectorToRectangle(ListCenterBoard[Wheel].ListShootedDot[i].Posi, 30).Intersects(VectorToRectangle(ListCenterBoard[Wheel].ListShootedDot[j].Posi, 30)))
                        {
                            StructShootedPin = ListCenterBoard[Wheel].ListShootedDot[i];
                            StructShootedPin.Collision = true;
                            ListCenterBoard[Wheel].ListShootedDot[i] = StructShootedPin;
                        }
                    }
                }
                for (int j = 0; j < ListCenterBoard.Count; j++)
                {
                    if (Wheel != j)
                    {
                        for (int k = 0; k < ListCenterBoard[j].ListPin.Count; k++)
                        {
                        if (VectorToRectangle(ListCenterBoard[Wheel].ListShootedDot[i].Posi, 30).Intersects(VectorToRectangle(ListCenterBoard[j].ListPin[k].Position, 30)))
                        {
                            StructShootedPin = ListCenterBoard[Wheel].ListShootedDot[i];
                            StructShootedPin.Collision = true;
                            ListCenterBoard[Wheel].ListShootedDot[i] = StructShootedPin;
                            IsLevelFail = true;
                                 return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A type 11 wheel catches shots instead of turning them into pins: an unflagged shot that
        /// reaches its attach square is removed and the hub bulges by 10. Example: a hub of radius
        /// 50 is drawn at (50 + 10) / 50 = 1.2 and shrinks back over 10 frames.
        /// </summary>
        private void UpdateRemoveShootedPin11(int i)
        {
            for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
            {
                if (!ListCenterBoard[i].ListShootedDot[j].Collision)
                {
                    ShootedPin SP = ListCenterBoard[i].ListShootedDot[j];
                    if (SP.AttachingRect.Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width)))
                    {
                        AudioManager.PlayEffect("dot");
                        ListCenterBoard[i].ListShootedDot.RemoveAt(j);
                        j--;
                        StructCenterBoard = ListCenterBoard[i];
                        StructCenterBoard._IncWheelRadius =10;
                        ListCenterBoard[i] = StructCenterBoard;
                    }
                }
            }
        }

        /// <summary>
        /// With two or more pins, if pin 1 is not at 360 / count, every pin is set to an evenly
        /// spaced angle. Example: after a fourth pin attaches, 360 / 4 = 90 gives angles 0, 90, 180
        /// and 270. Integer division leaves a gap, since 7 pins step by 51.
        /// </summary>
        private void UpdateRotate10(GameTime gt)
        {
            int CountOfPin = 0;
            if (StructCenterBoard.ListPin.Count > 1)
            {
                CountOfPin = StructCenterBoard.ListPin.Count;
                if (StructCenterBoard.ListPin[1]._initialAngle != 360 / CountOfPin)
                {
                    for (int i = 0; i < CountOfPin; i++)
                    {
                        StructPin = StructCenterBoard.ListPin[i];
                        StructPin._initialAngle = (360 / CountOfPin) * i;
                        StructCenterBoard.ListPin[i] = StructPin;
                    }
                }
            }
            UpdateRotate(gt);
        }

        /// <summary>
        /// A shot keeps moving until its position lies inside the square of side twice OuterRadi9
        /// around the origin, so the stopping point follows the oscillating radius.
        /// </summary>
        private void UpdateShiftShootedDots9(GameTime gt)
        {
            for (int i = 0; i < StructCenterBoard.ListShootedDot.Count; i++)
            {
                if (!VectorToRectangle(StructCenterBoard._origin, 2 * OuterRadi9).Contains((int)StructCenterBoard.ListShootedDot[i].Posi.X, (int)StructCenterBoard.ListShootedDot[i].Posi.Y))
                {
                    StructShootedPin = StructCenterBoard.ListShootedDot[i];
                    StructShootedPin.Posi += StructShootedPin.SpeedComponent * (float)gt.ElapsedGameTime.TotalMilliseconds;
                    StructCenterBoard.ListShootedDot[i] = StructShootedPin;
                }
            }
        }

        /// <summary>
        /// Pins go at their own lengths. OuterRadi9 first jumps up to pin 0's length, then climbs
        /// by one per frame to pin 1's length, then falls by one per frame back to pin 0's length,
        /// and repeats. Example: lengths 100 and 150 give a cycle of about 50 frames up and 50
        /// down. At least one pin is needed, and two once it climbs.
        /// </summary>
        private void UpdateGetNewPosition9()
        {
            for (int i = 0; i < StructCenterBoard.ListPin.Count; i++)
            {
                StructPin = StructCenterBoard.ListPin[i];
                StructPin.Position = GetPosition(StructCenterBoard._origin, StructCenterBoard.ListPin[i]._PinLength, -StructCenterBoard._rotation + StructCenterBoard.ListPin[i]._initialAngle);
                StructCenterBoard.ListPin[i] = StructPin;
            }

            if (Dir9)
            {
                if (StructCenterBoard.ListPin[0]._PinLength < OuterRadi9)
                {
                    OuterRadi9--;
                }
                else
                {
                    Dir9 = false;
                }
            }
            else
            {
                if (StructCenterBoard.ListPin[0]._PinLength > OuterRadi9)
                {
                    OuterRadi9 = StructCenterBoard.ListPin[0]._PinLength;
                }
                else
                {
                    if (StructCenterBoard.ListPin[1]._PinLength > OuterRadi9)
                    {
                        OuterRadi9++;
                    }
                    else
                    {
                        Dir9 = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves pins between wheel 0 and wheel 1 of a type 8 pair as they cross the vertical line
        /// through their wheel's origin. On wheel 0 a pin must first cross to the left, which
        /// clears its flag, and is handed to wheel 1 on crossing back to the right. Wheel 1 mirrors
        /// this. The swap keeps the angle for the return trip, and at most one pin moves per frame
        /// because of the return.
        /// </summary>
        private void UpdateTransferBall1()
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                switch(i)
                {
                    case 0:
                        {
                            for (int j = 0; j < ListCenterBoard[i].ListPin.Count; j++)
                            {
                                if (ListCenterBoard[i].ListPin[j].TransferToMin)
                                {
                                    if ((ListCenterBoard[i].ListPin[j].TransferToMin) && (ListCenterBoard[i].ListPin[j].Position.X < ListCenterBoard[i]._origin.X))
                                    {
                                        StructPin = ListCenterBoard[i].ListPin[j];
                                        StructPin.TransferToMin = false;
                                        ListCenterBoard[i].ListPin[j] = StructPin;
                                        continue;
                                    }
                                }
                                else
                                {
                                    if (ListCenterBoard[i].ListPin[j].Position.X > ListCenterBoard[i]._origin.X)
                                    {
                                        StructPin = ListCenterBoard[i].ListPin[j];
                                        float Storing = StructPin._initialAngle2;
                                        StructPin._initialAngle2 = StructPin._initialAngle;
                                        StructPin._initialAngle = Storing;
                                        // The pin is added to the next wheel before being removed
                                        // here; the return then ends the pass, so the shortened
                                        // list is not walked further.
                                        ListCenterBoard[i + 1].ListPin.Add(StructPin);
                                        ListCenterBoard[i].ListPin.RemoveAt(j);
                                        return;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                            }
                            break;
                        }
                    case 1:
                        {
                            for (int j = 0; j < ListCenterBoard[i].ListPin.Count; j++)
                            {
                                if (ListCenterBoard[i].ListPin[j].TransferToMin)
                                {
                                    if ((ListCenterBoard[i].ListPin[j].TransferToMin) && (ListCenterBoard[i].ListPin[j].Position.X > ListCenterBoard[i]._origin.X))
                                    {
                                        StructPin = ListCenterBoard[i].ListPin[j];
                                        float Storing = StructPin._initialAngle2;
                                        StructPin._initialAngle2 = StructPin._initialAngle;
                                        StructPin._initialAngle = Storing;
                                        ListCenterBoard[i - 1].ListPin.Add(StructPin);
                                        ListCenterBoard[i].ListPin.RemoveAt(j);
                                        return;
                                    }
                                }
                                else
                                {
                                    if (ListCenterBoard[i].ListPin[j].Position.X < ListCenterBoard[i]._origin.X)
                                    {
                                        StructPin = ListCenterBoard[i].ListPin[j];
                                        StructPin.TransferToMin = true;
                                        ListCenterBoard[i].ListPin[j] = StructPin;
                                        continue;
                                    }
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// For wheels turning backward, a pin near the centre of a launcher's attach square moves
        /// to the next wheel at that wheel's rotation plus 180. Otherwise it is compared with the
        /// previous wheel and moved there at that wheel's rotation. The launcher is chosen by the
        /// wheel index, and one pin moves per call at most.
        /// </summary>
        private void UpdateTransferBall()
        {
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                for (int j = 0; j < ListCenterBoard[i].ListPin.Count; j++)
                {
                    if (ListCenterBoard[i]._rotationSpeed < 0)
                    {
                        if (VectorToRectangle(ListCenterBoard[i].ListPin[j].Position, 2).Intersects(VectorToRectangle(Vector2(ListCenterBoard[i].ListDetails[i].DAttachingRect.Center.X , ListCenterBoard[i].ListDetails[i].DAttachingRect.Center.Y), 14)))
                        {
                            if ((ListCenterBoard[i].ListPin[j].Position.X < ListCenterBoard[i].ListDetails[i].DAttachingRect.Center.X) && (ListCenterBoard[i].ListPin[j].Position.Y < ListCenterBoard[i].ListDetails[i].DAttachingRect.Center.Y))
                            {
                                StructPin = ListCenterBoard[i].ListPin[j];
                                StructPin._initialAngle = (int)(ListCenterBoard[i + 1]._rotation + 180);
                                ListCenterBoard[i + 1].ListPin.Add(StructPin);
                                ListCenterBoard[i].ListPin.RemoveAt(j);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (VectorToRectangle(ListCenterBoard[i].ListPin[j].Position, 2).Intersects(VectorToRectangle(Vector2(ListCenterBoard[i - 1].ListDetails[i - 1].DAttachingRect.Center.X, ListCenterBoard[i - 1].ListDetails[i - 1].DAttachingRect.Center.Y), 14)))
                        {
                            if ((ListCenterBoard[i].ListPin[j].Position.X < ListCenterBoard[i - 1].ListDetails[i - 1].DAttachingRect.Center.X) && (ListCenterBoard[i].ListPin[j].Position.Y > ListCenterBoard[i - 1].ListDetails[i - 1].DAttachingRect.Center.Y))
                            {
                                StructPin = ListCenterBoard[i].ListPin[j];
                                StructPin._initialAngle = (int)(ListCenterBoard[i - 1]._rotation + 0);
                                ListCenterBoard[i - 1].ListPin.Add(StructPin);
                                ListCenterBoard[i].ListPin.RemoveAt(j);
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until the intro ends. Rotation is in degrees, and a step past either end is
        /// wrapped by one turn. Example: rotation 1, speed -0.2 and a 16 ms frame give 1 - 3.2 =
        /// -2.2, stored as 357.8.
        /// </summary>
        private void UpdateRotate(GameTime gt)
        {
            if (WheelColor == 1.0f)
            {
                StructCenterBoard._rotation += StructCenterBoard._rotationSpeed * (float)gt.ElapsedGameTime.TotalMilliseconds;

                if (StructCenterBoard._rotation < 0.0f)
                {
                    StructCenterBoard._rotation += 360;
                }
                else if (StructCenterBoard._rotation > 360.0f)
                {
                    StructCenterBoard._rotation -= 360;
                }
            }
        }

        /// <summary>
        /// Every pin sits on the outer radius at its angle minus the wheel rotation, whatever its
        /// own length field holds.
        /// </summary>
        private void UpdateGetNewPosition()
        {
            for (int i = 0; i < StructCenterBoard.ListPin.Count; i++)
            {
                StructPin = StructCenterBoard.ListPin[i];
                StructPin.Position = GetPosition(StructCenterBoard._origin, StructCenterBoard._radiusOuter, -StructCenterBoard._rotation + StructCenterBoard.ListPin[i]._initialAngle);
                StructCenterBoard.ListPin[i] = StructPin;
            }
        }

        /// <summary>
        /// A shot farther from the origin than its attach point moves by velocity times elapsed
        /// milliseconds. Once it overshoots inside, it snaps to the attach point, so a fast shot
        /// cannot pass through the rim. Example: 162 pixels out, moving 0.5 px/ms for 16 ms,
        /// reaches 154 and snaps back to the 160-pixel attach point. Distances are whole pixels.
        /// </summary>
        private void UpdateShiftShootedDots(GameTime gt)
        {
            for (int i = 0; i < StructCenterBoard.ListShootedDot.Count; i++)
            {
                if (getRubberLength(StructCenterBoard.ListShootedDot[i].Posi, StructCenterBoard._origin) > getRubberLength(Vector2(StructCenterBoard.ListShootedDot[i].AttachingRect.Center.X, StructCenterBoard.ListShootedDot[i].AttachingRect.Center.Y), StructCenterBoard._origin))
                {
                    StructShootedPin = StructCenterBoard.ListShootedDot[i];
                    StructShootedPin.Posi += StructShootedPin.SpeedComponent * (float)gt.ElapsedGameTime.TotalMilliseconds;
                    StructCenterBoard.ListShootedDot[i] = StructShootedPin;
                }
                if (getRubberLength(StructCenterBoard.ListShootedDot[i].Posi, StructCenterBoard._origin) < getRubberLength(Vector2(StructCenterBoard.ListShootedDot[i].AttachingRect.Center.X, StructCenterBoard.ListShootedDot[i].AttachingRect.Center.Y), StructCenterBoard._origin))
                {
                    StructShootedPin = StructCenterBoard.ListShootedDot[i];
                    StructShootedPin.Posi = Vector2(StructShootedPin.AttachingRect.Center.X, StructShootedPin.AttachingRect.Center.Y);
                    StructCenterBoard.ListShootedDot[i] = StructShootedPin;
                }
            }
        }

        /// <summary>
        /// Each pin's length grows by 3 up to the outer radius, then shrinks by 4 down to 1.8 times
        /// the hub radius, and repeats. Example: hub 50 and outer 160 keep lengths between roughly
        /// 90 and 160, slightly overshooting at the ends.
        /// </summary>
        private void UpdateSpirallingDots()
        {
            for (int i = 0; i < StructCenterBoard.ListPin.Count; i++)
            {
                StructPin = StructCenterBoard.ListPin[i];
                if (StructPin._Increase)
                {
                    if (StructPin._PinLength < StructCenterBoard._radiusOuter)
                    {
                        StructPin._PinLength += 3;
                    }
                    else
                    {
                        StructPin._Increase = false;
                    }
                }
                else
                {
                    if (StructPin._PinLength > 1.8f * StructCenterBoard._wheelRadius)
                    {
                        StructPin._PinLength -= 4;
                    }
                    else
                    {
                        StructPin._Increase = true;
                    }
                }
                StructPin.Position = GetPosition(StructCenterBoard._origin, StructCenterBoard.ListPin[i]._PinLength, -StructCenterBoard._rotation + StructCenterBoard.ListPin[i]._initialAngle);
                StructCenterBoard.ListPin[i] = StructPin;
            }
        }

        /// <summary>
        /// Counter runs from 0 to Time - 1, and the wheel rotates only while Counter is below
        /// TimeIn; one extra frame is spent on the reset. Example: Time 120 and TimeIn 60 give 60
        /// frames turning and 61 still. With Time 0 the counter resets every frame and the wheel
        /// never turns. Pins are repositioned every frame either way.
        /// </summary>
        private void UpdateBreakRotation(GameTime gt)
        {
            if (Counter < Time)
            {
                if (Counter % Time < TimeIn)
                {
                    UpdateRotate(gt);
                }
                Counter++;
            }
            else
            {
                Counter = 0;
            }
            UpdateGetNewPosition();
        }

        /// <summary>
        /// A shot moves until its pin-sized square touches a square as wide as the hub radius
        /// around the origin; touching fails the level.
        /// </summary>
        private void UpdateShiftShootedDots7(GameTime gt)
        {
            for (int i = 0; i < StructCenterBoard.ListShootedDot.Count; i++)
            {
                if (!VectorToRectangle(StructCenterBoard.ListShootedDot[i].Posi, _Pin.Width).Intersects(VectorToRectangle(StructCenterBoard._origin, (int)StructCenterBoard._wheelRadius)))
                {
                    StructShootedPin = StructCenterBoard.ListShootedDot[i];
                    StructShootedPin.Posi += StructShootedPin.SpeedComponent * (float)gt.ElapsedGameTime.TotalMilliseconds;
                    StructCenterBoard.ListShootedDot[i] = StructShootedPin;
                }
                else
                {
                    IsLevelFail = true;
                }
            }
        }

        /// <summary>
        /// A shot close enough to a pin, first by a square test and then by the circle test, lights
        /// an unlit pin and is used up. Reaching a pin that is already lit fails the level.
        /// </summary>
        private void UpdateDetectCollision7(int i)
        {
            for (int k = 0; k < ListCenterBoard[i].ListPin.Count; k++)
            {
                for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
                {
                    if (VectorToRectangle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width).Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width/2)))
                    {
                        if (InterSectionOfCircle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width/2, ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width/2))
                        {
                            if (!ListCenterBoard[i].ListPin[k]._ActiveDot)
                            {

                                AudioManager.PlayEffect("dot");
                                StructPin = ListCenterBoard[i].ListPin[k];
                                StructPin._ActiveDot = true;
                                ListCenterBoard[i].ListPin[k] = StructPin;
                                ListCenterBoard[i].ListShootedDot.RemoveAt(j);
                                j--;
                            }
                            else
                            {
                                IsLevelFail = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A shot close to any pin of its own wheel is flagged, so the attach pass skips it, and
        /// the level fails; the first hit ends the search.
        /// </summary>
        private void UpdateDetectCollision(int i)
        {
            for (int k = 0; k < ListCenterBoard[i].ListPin.Count; k++)
            {
                for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
                {
                    if (VectorToRectangle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width).Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width)))
                    {
                        if (InterSectionOfCircle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width / 2, ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width / 2))
                        {
                            StructShootedPin = ListCenterBoard[i].ListShootedDot[j];
                            StructShootedPin.Collision = true;
                            ListCenterBoard[i].ListShootedDot[j] = StructShootedPin;
                            IsLevelFail = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every pin is compared with every other pin on all wheels, skipping only itself, and
        /// hidden pins still count. In testing mode, contact unlights the pin on the lower-numbered
        /// wheel instead of failing.
        /// </summary>
        private void UpdateCheckCollisionBtwPin6(int i)
        {
            for (int k = 0; k < ListCenterBoard[i].ListPin.Count; k++)
            {
                for (int j = 0; j < ListCenterBoard.Count; j++)
                {
                    for (int l = 0; l < ListCenterBoard[j].ListPin.Count; l++)
                    {
                        if ((i != j) || (k != l))
                        {
                            if (VectorToRectangle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width).Intersects(VectorToRectangle(ListCenterBoard[j].ListPin[l].Position, _Pin.Width)))
                            {
                                if (InterSectionOfCircle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width / 2, ListCenterBoard[j].ListPin[l].Position, _Pin.Width / 2))
                                {
                                    if (testing)
                                    {
                                        if ((i < j) && (ListCenterBoard[i].ListPin[k]._ActiveDot))
                                        {
                                            StructPin = ListCenterBoard[i].ListPin[k];
                                            StructPin._ActiveDot = false;
                                            ListCenterBoard[i].ListPin[k] = StructPin;
                                        }
                                    }
                                    else
                                    {
                                        IsLevelFail = true;
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only pins of the same wheel are compared, so pins of different wheels may overlap
        /// without failing.
        /// </summary>
        private void UpdateCheckCollisionBtwPin(int i)
        {
            for (int k = 0; k < ListCenterBoard[i].ListPin.Count; k++)
            {
                for (int j = 0; j < ListCenterBoard[i].ListPin.Count; j++)
                {
                    if (k != j)
                    {
                        if (VectorToRectangle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width).Intersects(VectorToRectangle(ListCenterBoard[i].ListPin[j].Position, _Pin.Width)))
                        {
                            if (InterSectionOfCircle(ListCenterBoard[i].ListPin[k].Position, _Pin.Width / 2, ListCenterBoard[i].ListPin[j].Position, _Pin.Width / 2))
                            {
                                IsLevelFail = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An unflagged shot whose pin-sized square touches its attach square becomes a pin at the
        /// wheel rotation plus the attach angle, truncated to whole degrees. Example: rotation 30.7
        /// and attach angle 0 give 30. Fields not set here, such as the intro scale, come from the
        /// StructPin scratch.
        /// </summary>
        private void UpdateAttachShootedPin(int i)
        {
            for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
            {
                if (!ListCenterBoard[i].ListShootedDot[j].Collision)
                {
                    ShootedPin SP = ListCenterBoard[i].ListShootedDot[j];
                    if (SP.AttachingRect.Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width)))
                    {
                        StructPin._initialAngle = (int)(ListCenterBoard[i]._rotation + ListCenterBoard[i].ListShootedDot[j].AttachAngle);
                        StructPin._wheelNo = i;
                        StructPin._Increase = false;
                        StructPin._PinLength = (int)ListCenterBoard[i]._radiusOuter;
                        StructPin.Position =ListCenterBoard[i].ListShootedDot[j].Posi;
                        if (ListCenterBoard[i]._GameType == 8)
                        {
                            StructPin.TransferToMin = true;
                            // This reads the other wheel of the type 8 pair.
                            StructPin._initialAngle2 = (int)(ListCenterBoard[1 - i]._rotation + ListCenterBoard[i].ListShootedDot[j].AttachAngle + 180f);
                        }
                        ListCenterBoard[i].ListPin.Add(StructPin);
                        AudioManager.PlayEffect("dot");
                        ListCenterBoard[i].ListShootedDot.RemoveAt(j);
                        j--;
                        // A type 2 wheel reverses direction on every catch.
                        if (ListCenterBoard[i]._GameType == 2)
                        {
                            StructCenterBoard = ListCenterBoard[i];
                            StructCenterBoard._rotationSpeed *= -1;
                            ListCenterBoard[i] = StructCenterBoard;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A shot touching the square of side twice OuterRadi9 becomes a pin whose length is the
        /// radius at that moment, so pins end up at different lengths as it oscillates.
        /// </summary>
        private void UpdateAttachShootedPin9(int i)
        {
            for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
            {
                if (!ListCenterBoard[i].ListShootedDot[j].Collision)
                {
                    if (VectorToRectangle(ListCenterBoard[i]._origin, 2 * OuterRadi9).Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width)))
                    {
                        AudioManager.PlayEffect("dot");
                        StructPin._initialAngle = (int)(ListCenterBoard[i]._rotation + ListCenterBoard[i].ListShootedDot[j].AttachAngle);
                        StructPin._wheelNo = i;
                        StructPin._Increase = false;
                        StructPin._PinLength = OuterRadi9;
                        StructPin.Position = ListCenterBoard[i].ListShootedDot[j].Posi;
                        ListCenterBoard[i].ListPin.Add(StructPin);
                        ListCenterBoard[i].ListShootedDot.RemoveAt(j);
                        j--;
                    }
                }
            }
        }

        /// <summary>
        /// A shot that reaches the centre fails the level; the summary then retries it.
        /// </summary>
        private void UpdateAttachShootedPin7(int i)
        {
            for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
            {
                if (VectorToRectangle(ListCenterBoard[i]._origin, _Pin.Width).Intersects(VectorToRectangle(ListCenterBoard[i].ListShootedDot[j].Posi, _Pin.Width)))
                {
                    IsLevelFail = true;
                }
            }
        }

        /// <summary>
        /// Compares squared distance with the squared sum of both radii plus 2, avoiding a square
        /// root and allowing a 2-pixel margin. Example: radii 10 and 10 give a limit of 22, so
        /// centres 21 pixels apart collide.
        /// </summary>
        private bool InterSectionOfCircle(Vector2 Origin1, int Radius1, Vector2 Origin2, int Radius2)
        {
            float xmsq, yksq;
            float xm = Origin1.X - Origin2.X;
            float yk = Origin1.Y - Origin2.Y;
            float inter = Radius1 + Radius2 + 2;
            xmsq = xm * xm;
            yksq = yk * yk;
            if (inter * inter >= yksq + xmsq)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The level label is centred at (240, 50), and the help panel is drawn over the game only
        /// while the intro runs.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            #region HandelSplash
            if (SplashScreen.isSplash)
            {
                SplashScreen.Instance.Draw(gameTime);
                return;
            }
            #endregion
            DrawGame();
            spriteBatch.DrawString(gameFont, "Level " + levelNumber, Vector2(240, 50), Color.Black, 0, Vector2(gameFont.MeasureString("Level " + levelNumber).X / 2, gameFont.MeasureString("Level " + levelNumber).Y / 2), 1.0f, SpriteEffects.None, 1.0f);
            if (WheelColor < 1)
            {
                DrawHelp();
            }
            base.Draw(gameTime);
        }

        /// <summary>
        /// Panels 1 to 3 dim the whole screen with the message box texture tinted 70 percent black,
        /// draw a white box and explain an icon; panel 4 shows a shorter box with the tap hint.
        /// Text is drawn at 0.6 scale.
        /// </summary>
        private void DrawHelp()
        {
            float width = 0.6f;
            switch (help)
            {
                case 0:
                    {
                        break;
                    }
                case 1:
                    {
                        spriteBatch.Draw(_MsgBox, Rectangle(-100, -100, Device_Width + 200, Device_Height + 200), Color.Black * 0.7f);
                        spriteBatch.Draw(_MsgBox, Rectangle(40, 250, 400, 300), Color.White);
                        DrawShootDirIndicator(Vector2(260, 320), 90 * 3);
                        DrawShootDirIndicator(Vector2(220, 320), 90 * 1);
                        spriteBatch.DrawString(gameFont, "Symbols Indicate", Vector2(240, 380), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Symbols Indicate").X / 2, gameFont.MeasureString("Symbols Indicate").Y / 2), width, SpriteEffects.None, 1.0f);
                        spriteBatch.DrawString(gameFont, "Direction Of Shoot", Vector2(240, 430), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Direction Of Shoot").X / 2, gameFont.MeasureString("Direction Of Shoot").Y / 2), width, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 2:
                    {
                        spriteBatch.Draw(_MsgBox, Rectangle(-100, -100, Device_Width + 200, Device_Height + 200), Color.Black * 0.7f);
                        spriteBatch.Draw(_MsgBox, Rectangle(40, 250, 400, 300), Color.White);
                        DrawPortImg(Vector2(240 , 300));
                        spriteBatch.DrawString(gameFont, "Symbols Indicate", Vector2(240, 380), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Symbols Indicate").X / 2, gameFont.MeasureString("Symbols Indicate").Y / 2), width, SpriteEffects.None, 1.0f);
                        spriteBatch.DrawString(gameFont, "Secret Door/Portal", Vector2(240 , 420), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Secret Door/Portal").X / 2, gameFont.MeasureString("Secret Door/Portal").Y / 2), width, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 3:
                    {
                        spriteBatch.Draw(_MsgBox, Rectangle(-100, -100, Device_Width + 200, Device_Height + 200), Color.Black * 0.7f);
                        spriteBatch.Draw(_MsgBox, Rectangle(40, 250, 400, 300), Color.White);
                        DrawShootTimmer(Vector2(240 , 300));
                        spriteBatch.DrawString(gameFont, "Symbols Indicate", Vector2(240, 380), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Symbols Indicate").X / 2, gameFont.MeasureString("Symbols Indicate").Y / 2), width, SpriteEffects.None, 1.0f);
                        spriteBatch.DrawString(gameFont, "Count Down for Respctive", Vector2(240 , 420), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Count Down for Respctive").X / 2, gameFont.MeasureString("Count Down for Respctive").Y / 2), width, SpriteEffects.None, 1.0f);
                        spriteBatch.DrawString(gameFont, "Shooting Position", Vector2(240 , 470), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Shooting Position").X / 2, gameFont.MeasureString("Shooting Position").Y / 2), width, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 4:
                    {
                        spriteBatch.Draw(_MsgBox, Rectangle(-100, -100, Device_Width + 200, Device_Height + 200), Color.Black * 0.7f);
                        spriteBatch.Draw(_MsgBox, Rectangle(40, 300, 400, 200), Color.White);
                        spriteBatch.DrawString(gameFont, "Tap On Wheel", Vector2(240 , 380), Color.DarkRed, 0, Vector2(gameFont.MeasureString("Tap On Wheel").X / 2, gameFont.MeasureString("Tap On Wheel").Y / 2), width, SpriteEffects.None, 1.0f);
                        break;
                    }
            }
        }

        /// <summary>
        /// Three 150 by 60 buttons along y 740 choose the previous level (not below 1), replay, or
        /// the next level; each only rebuilds the level and leaves the intro state as it is.
        /// </summary>
        private void LevelChange(Vector2 Tapped)
        {
            if (Rectangle(5, 740, 150, 60).Intersects(VectorToRectangle(Tapped, 2)))
            {
                if (levelNumber > 1)
                {
                    levelNumber--;
                    RebuildLevel();
                }
            }
            else
            {
                if (Rectangle(165, 740, 150, 60).Intersects(VectorToRectangle(Tapped, 2)))
                {
                    RebuildLevel();
                }
                else
                {
                    if (Rectangle(325, 740, 150, 60).Intersects(VectorToRectangle(Tapped, 2)))
                    {
                        levelNumber++;
                        RebuildLevel();
                    }
                }
            }
        }

        /// <summary>
        /// Per wheel it draws the ring, the rotated hub, then each pin's line and head. Shots,
        /// launchers and the remaining shot count appear only after the intro. For type 12,
        /// launchers appear only on the active wheel; launch types above 2 show only the trigger
        /// launcher, with the countdown ring for types 4 and 6; otherwise every loaded launcher is
        /// shown.
        /// </summary>
        private void DrawGame()
        {
            spriteBatch.Draw(MainPage.Instance._Background, Rectangle(0, 0, Device_Width, Device_Height), MainPage.Instance.backColor);
            DrawPort();
            for (int i = 0; i < ListCenterBoard.Count; i++)
            {
                // The ring scales with OuterRadi9 / 250, so it stays hidden at zero size unless a
                // type 9 wheel has moved that radius, and during the intro WheelColor keeps it at
                // zero.
                spriteBatch.Draw(_varCir, ListCenterBoard[i]._origin, null, Color.White, 0, Vector2(_varCir.Width / 2, _varCir.Height / 2), (OuterRadi9/250f) * WheelColor, SpriteEffects.None, 1.0f);
                spriteBatch.Draw(_Centerboard, ListCenterBoard[i]._origin, null, Color.Black, MathHelper.ToRadians(ListCenterBoard[i]._rotation), Vector2(_Centerboard.Width / 2, _Centerboard.Height / 2), ((ListCenterBoard[i]._wheelRadius + ListCenterBoard[i]._IncWheelRadius) / 50f) * ListCenterBoard[i]._tweenScale, SpriteEffects.None, 1.0f);
                for (int j = 0; j < ListCenterBoard[i].ListPin.Count; j++)
                {
                    DrawPin(i, j);
                    DrawDotRotating(i, j);
                }
                if (WheelColor >= 1.0f)
                {
                    for (int j = 0; j < ListCenterBoard[i].ListShootedDot.Count; j++)
                    {
                        spriteBatch.Draw(_Pin, ListCenterBoard[i].ListShootedDot[j].Posi, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                    }
                    TotalToShoot = 0;
                    for (int j = 0; j < ListCenterBoard[i].ListDetails.Count; j++)
                    {
                        if (ListCenterBoard[i]._GameType == 12)
                        {
                            if ((WheelActive12.X == i) && (ListCenterBoard[WheelActive12.X].ListDetails.Count > 0) && (ListCenterBoard[WheelActive12.X].ListDetails[0].NoPin > 0))
                            {
                                DrawShootDirIndicator(ListCenterBoard[i].ListDetails[j].DShootingPosition, ListCenterBoard[i].ListDetails[j].DAttachAngle);
                                spriteBatch.Draw(_Pin, ListCenterBoard[i].ListDetails[j].DShootingPosition, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                            }
                        }
                        else if (ListCenterBoard[i].ListDetails[j].NoPin > 0)
                        {
                            if (_LaunchType > 2)
                            {
                                if ((ListActiveTrigger.Count > 0) && (ListActiveTrigger[i].X != -1) && (ListActiveTrigger[i].Y == j))
                                {
                                    DrawShootDirIndicator(ListCenterBoard[i].ListDetails[j].DShootingPosition, ListCenterBoard[i].ListDetails[j].DAttachAngle);
                                    if ((_LaunchType == 4) || (_LaunchType == 6))
                                    {
                                        DrawShootTimmer(ListCenterBoard[i].ListDetails[j].DShootingPosition);
                                    }
                                    spriteBatch.Draw(_Pin, ListCenterBoard[i].ListDetails[j].DShootingPosition, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                                }
                            }
                            else
                            {
                                DrawShootDirIndicator(ListCenterBoard[i].ListDetails[j].DShootingPosition, ListCenterBoard[i].ListDetails[j].DAttachAngle);
                                spriteBatch.Draw(_Pin, ListCenterBoard[i].ListDetails[j].DShootingPosition, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                            }
                        }
                        TotalToShoot += ListCenterBoard[i].ListDetails[j].NoPin;
                    }
                    // The count is drawn at the wheel centre with the same scale as the hub, so a
                    // type 11 bulge enlarges it too.
                    if (TotalToShoot > 0)
                    {
                        spriteBatch.DrawString(gameFont, "" + TotalToShoot, ListCenterBoard[i]._origin, Color.White, 0, Vector2(gameFont.MeasureString("" + TotalToShoot).X / 2, gameFont.MeasureString("" + TotalToShoot).Y / 2), ((ListCenterBoard[i]._wheelRadius + ListCenterBoard[i]._IncWheelRadius) / 50f), SpriteEffects.None, 1.0f);
                    }
                }
            }
        }

        /// <summary>
        /// Draws up to 36 ticks in 10-degree steps, showing only those below 4 * (90 - countdown)
        /// degrees, so the ring empties as the countdown reaches 90. Example: a countdown of 30
        /// gives 240, so 24 ticks. Colour goes from green to blue at 45 and to red at 68.
        /// </summary>
        private void DrawShootTimmer(Vector2 Pos)
        {
            for (int i = 0; i < 360; i += 10)
            {
                if (i < 4 * (90 - _CountDown4))
                {
                    if (_CountDown4 < 45)
                    {
                        spriteBatch.Draw(Timmer, Pos, null, Color.Green, MathHelper.ToRadians(360 - i), Vector2(Timmer.Width / 2, Timmer.Height + 15), 1.0f, SpriteEffects.None, 1.0f);
                    }
                    else if (_CountDown4 < 68)
                    {
                        spriteBatch.Draw(Timmer, Pos, null, Color.DeepSkyBlue, MathHelper.ToRadians(360 - i), Vector2(Timmer.Width / 2, Timmer.Height + 15), 1.0f, SpriteEffects.None, 1.0f);
                    }
                    else
                    {
                        spriteBatch.Draw(Timmer, Pos, null, Color.Red, MathHelper.ToRadians(360 - i), Vector2(Timmer.Width / 2, Timmer.Height + 15), 1.0f, SpriteEffects.None, 1.0f);
                    }
                }
            }
        }

        private void DrawPort()
        {
            // Doors are drawn only during the open half of the cycle and after the intro.
            if ((WheelColor == 1.0f) && _Port && (_PortCounter < _PortTimmer / 2))
            {
                for (int k = 0; k < ListPort.Count; k++)
                {
                    DrawPortImg(ListPort[k]._InDoor);
                    DrawPortImg(ListPort[k]._OutDoor);
                }
            }
        }

        private void DrawPortImg(Vector2 Posi)
        {
            // Every door uses the current frame Ind and spins with wheel 0, whichever wheel it
            // belongs to.
            spriteBatch.Draw(_portImg[Ind], Posi, null, Color.White, MathHelper.ToRadians(ListCenterBoard[0]._rotation), Vector2(_portImg[Ind].Width / 2, _portImg[Ind].Height / 2), 1, SpriteEffects.None, 1.0f);
        }

        private float GetPercent(float up, float dwn)
        {
            return up / dwn;
        }

        /// <summary>
        /// The arrow moves up to 40 pixels from the launcher in the direction its shots travel,
        /// matching GetSpeedComponent for the same four angles; any other angle draws nothing.
        /// </summary>
        private void DrawShootDirIndicator(Vector2 Posi, float AttachAngle)
        {
            int Ang = (int)AttachAngle;
            switch (Ang)
            {
                case 0:
                    {
                        spriteBatch.Draw(_ShootDir, Posi + Vector2(0, -1 * ShootCounter), null, Color.Gray, 0, Vector2(_ShootDir.Width / 2, _ShootDir.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 90:
                    {
                        spriteBatch.Draw(_ShootDir, Posi + Vector2(-1 * ShootCounter, 0), null, Color.Gray, MathHelper.ToRadians(-90), Vector2(_ShootDir.Width / 2, _ShootDir.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 180:
                    {
                        spriteBatch.Draw(_ShootDir, Posi + Vector2(0, 1 * ShootCounter), null, Color.Gray, MathHelper.ToRadians(180), Vector2(_ShootDir.Width / 2, _ShootDir.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                        break;
                    }
                case 270:
                    {
                        spriteBatch.Draw(_ShootDir, Posi + Vector2(1 * ShootCounter, 0), null, Color.Gray, MathHelper.ToRadians(90), Vector2(_ShootDir.Width / 2, _ShootDir.Height / 2), 1.0f, SpriteEffects.None, 1.0f);
                        break;
                    }
            }
        }
        
        /// <summary>
        /// Types 6 and 7 draw a pin head only while it is lit; every type scales it by the pin's
        /// intro value.
        /// </summary>
        private void DrawDotRotating(int i, int j)
        {
            switch (ListCenterBoard[i]._GameType)
            {
                case 6:
                    {
                        if (ListCenterBoard[i].ListPin[j]._ActiveDot)
                        {
                            spriteBatch.Draw(_Pin, ListCenterBoard[i].ListPin[j].Position, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), ListCenterBoard[i].ListPin[j]._TweenPin, SpriteEffects.None, 1.0f);
                        }
                        break;
                    }
                case 7:
                    {
                        if (ListCenterBoard[i].ListPin[j]._ActiveDot)
                        {
                            spriteBatch.Draw(_Pin, ListCenterBoard[i].ListPin[j].Position, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), ListCenterBoard[i].ListPin[j]._TweenPin, SpriteEffects.None, 1.0f);
                        }
                        break;
                    }
                default:
                    {
                        spriteBatch.Draw(_Pin, ListCenterBoard[i].ListPin[j].Position, null, Color.White, 0, Vector2(_Pin.Width / 2, _Pin.Height / 2), ListCenterBoard[i].ListPin[j]._TweenPin, SpriteEffects.None, 1.0f);
                        break;
                    }
            }
        }
        
        /// <summary>
        /// The line to the centre appears only once the pin is fully grown; types 8 and 11 never
        /// draw it, and type 6 only when the hub radius is above zero.
        /// </summary>
        private void DrawPin(int i, int j)
        {
            if (ListCenterBoard[i].ListPin[j]._TweenPin >= 1.0f)
            {
                switch (ListCenterBoard[i]._GameType)
                {
                    case 8:
                        {
                            break;
                        }
                    case 11:
                        {
                            break;
                        }
                    case 6:
                        {
                            if(ListCenterBoard[i]._wheelRadius>0)
                            {
                                DrawPin(ListCenterBoard[i].ListPin[j].Position, ListCenterBoard[i]._origin);
                            }
                            break;
                        }
                    default:
                        {
                            DrawPin(ListCenterBoard[i].ListPin[j].Position, ListCenterBoard[i]._origin);
                            break;
                        }
                }
            }
        }
        
        private void DrawPin(Vector2 vector1, Vector2 vector2)
        {
            // The line texture is stretched into a 5-pixel-high rectangle as long as the distance,
            // anchored at its left middle and rotated toward the centre.
            spriteBatch.Draw(_Pin1, Rectangle((int)vector1.X, (int)vector1.Y, getRubberLength(vector1, vector2), 5), null, Color.Black, getRubberAngle(vector1, vector2), Vector2(0, _Pin1.Height / 2), SpriteEffects.None, 1.0f);
        }

        /// <summary>
        /// Each difference is truncated to whole pixels before squaring and the root is truncated
        /// again. Example: differences 3.9 and 4.9 become 3 and 4, giving 5.
        /// </summary>
        private int getRubberLength(Vector2 BodyPoint, Vector2 CentrePoint)
        {
            int RubberBandLineYAxisLength = Math.Abs((int)(BodyPoint.Y - CentrePoint.Y));
            int RubberBandLineXAxisLength = Math.Abs((int)(BodyPoint.X - CentrePoint.X));
            return (int)Math.Sqrt((RubberBandLineYAxisLength * RubberBandLineYAxisLength) + (RubberBandLineXAxisLength * RubberBandLineXAxisLength));
        }

        /// <summary>
        /// Radians of the direction from the body point toward the centre, as SpriteBatch expects
        /// for rotation.
        /// </summary>
        private float getRubberAngle(Vector2 BodyPoint, Vector2 CentrePoint)
        {
            double RubberBandLineYAxisLength = CentrePoint.Y - BodyPoint.Y;
            double RubberBandLineXAxisLength = CentrePoint.X - BodyPoint.X;
            return (float)Math.Atan2(RubberBandLineYAxisLength, RubberBandLineXAxisLength);
        }
        
        /// <summary>
        /// Angles are in degrees with 0 pointing to +Y, down on screen, and 90 to +X. Example:
        /// origin (240, 400), radius 160 and angle 90 give (400, 400).
        /// </summary>
        private Vector2 GetPosition(Vector2 Origin, float OuterRadius, float Angle)
        {
            Vector2 Position = new Vector2((float)(OuterRadius * Math.Sin(MathHelper.ToRadians(Angle))), (float)(OuterRadius * Math.Cos(MathHelper.ToRadians(Angle))));
            Position = new Vector2(Origin.X + Position.X, Origin.Y + Position.Y);
            return Position;
        }

        private float GetAngle(Vector2 Origin, Vector2 Posi)
        {
            Vector2 Position = Posi - Origin;
            return MathHelper.ToDegrees((float)Math.Atan(Position.Y / Position.X));
        }

        /// <summary>
        /// Centres a square on the point with integer division. Example: (100, 100) with size 20
        /// gives X 90, Y 90 and sides of 20; an odd size of 5 puts the point one pixel off centre.
        /// </summary>
        private Rectangle VectorToRectangle(Vector2 Cent, int SqurSize)
        {
            return new Rectangle
            {
                X = (int)Cent.X - SqurSize / 2,
                Y = (int)Cent.Y - SqurSize / 2,
                Width = SqurSize,
                Height = SqurSize
            };
        }

        /// <summary>
        /// This method shares the struct's name, so an unqualified call such as Vector2(0, 1)
        /// builds the struct from two ints.
        /// </summary>
        private Vector2 Vector2(int p1, int p2)
        {
            return new Vector2()
            {
                X = p1,
                Y = p2
            };
        }
        /// <summary>
        /// Decides what a tap does: 2 fires all launchers of the tapped wheel, 3 fires each wheel's
        /// trigger launcher, 4 adds an automatic reshuffle, 5 fires the tapped wheel's trigger
        /// launcher, 6 adds the reshuffle to that, and any other value fires every loaded launcher.
        /// </summary>
        public static int _LaunchType = 1;
    }
}
