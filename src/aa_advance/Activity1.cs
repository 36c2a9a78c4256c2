/*
 * The Android entry activity creates the SQLite database on first launch, builds the Start game
 * and shows its view, then overlays top and bottom banner ads and runs the game. It keeps the
 * window in sticky immersive fullscreen by reapplying the same flags on start, resume, and dialog
 * cancel or dismiss. The rewarded-video object created in CreateAd is paused, resumed and
 * destroyed with the activity lifecycle. The reward callbacks only ever clear the static
 * free_coins flag. OnCreate's order matters: the database exists before the game is built, and the
 * game view is set before the ad layers are added over it.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Android.Gms.Ads;
using Android.Views;
using System.IO;
using Environment = System.Environment;
using Android.Gms.Ads.Reward;
using Android.Widget;
using Android.Content;

namespace aa_advance
{
    /// <summary>
    /// The main class.
    /// </summary>
    [Activity(Label = "aa advance",
        MainLauncher = true,
        Icon = "@drawable/icon",
        Theme = "@style/Theme.Splash",
        AlwaysRetainTaskState = true,
        LaunchMode = Android.Content.PM.LaunchMode.SingleInstance,
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class Activity1 : AndroidGameActivity, IRewardedVideoAdListener, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        /// <summary>
        /// These ad unit identifiers are assigned in CreateAd: this one goes to the interstitial,
        /// and the next two go to the bottom and top banners.
        /// </summary>
        private string fullScreenID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        private string bottomBannerID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        private string topBannerID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        public string rewarded_videoID = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        /// <summary>
        /// This ID is passed to AddTestDevice for both banner requests.
        /// </summary>
        public string test_device_id = "YOUR_TEST_DEVICE_ID";



        public InterstitialAd mInterstitialAd;
        /// <summary>
        /// It is only assigned when null, so it keeps the first activity instance created.
        /// </summary>
        public static Activity1 _instance;

        /// <summary>
        /// Android database and file path.
        /// </summary>
        public static string DB_PATH = System.IO.Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Personal), "aa_advance.sqlite");
        /// <summary>
        /// Each layout fills the screen so its gravity can pin one banner to the top or the bottom
        /// edge.
        /// </summary>
        public LinearLayout layoutTop, layoutBottom;
        public string userAgent;
        public IRewardedVideoAd reward;
        /// <summary>
        /// Called when [create].
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            userAgent = "";
            if (_instance == null)
            {
                _instance = this;
            }
            // The database file and its default rows are created before the game object is built
            // and before game.Run() starts it.
            CreateDatabase();
            var game = new Start();
            // The game view must become the content view first, because CreateAd's AddContentView
            // calls layer the banners on top of it.
            SetContentView(game.Services.GetService(typeof(Android.Views.View)) as Android.Views.View);
            
            CreateAd();

            // The flags are OR-ed onto the current visibility, so any flags already set are kept.
            // Do_full_screen applies the same set.
            int uiOptions = (int)this.Window.DecorView.SystemUiVisibility;
            uiOptions |= (int) SystemUiFlags.LowProfile;
            uiOptions |= (int)SystemUiFlags.Fullscreen;
            uiOptions |= (int)SystemUiFlags.HideNavigation;

           uiOptions |= (int)SystemUiFlags.ImmersiveSticky;

            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;

            // The static flag is cleared before the game loop starts.
            free_coins = false;
            game.Run();
        }

        private void CreateAd()
        {
            //Create the AdView 
            var ad = new AdView(this);
            ad.AdSize = AdSize.Banner;
            ad.AdUnitId = bottomBannerID;

            //This AdRequest can be used to target real devices and the emulator
            var adRequest = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(test_device_id).Build();

            //Load the Ad with your request.          
            ad.LoadAd(adRequest);

            //Create a LinearLayout and position it at the bottom of the screen, center horizontally 
            layoutBottom = new LinearLayout(this);
            layoutBottom.SetHorizontalGravity(GravityFlags.Center);
            layoutBottom.SetVerticalGravity(GravityFlags.Bottom);

            //Add the AdView to the layout and call AddContentView to place it over the screen
            layoutBottom.AddView(ad);
            // MatchParent sizing lets the bottom gravity set on layoutBottom place the banner at
            // the screen edge.
            var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            AddContentView(layoutBottom, layoutParams);
            layoutBottom.Visibility = ViewStates.Visible;

            //Create the AdView 
            var adTop = new AdView(this);
            adTop.AdSize = AdSize.Banner;
            adTop.AdUnitId = topBannerID;

            //This AdRequest can be used to target real devices and the emulator
            adRequest = new Android.Gms.Ads.AdRequest.Builder().AddTestDevice(test_device_id).Build();

            //Load the Ad with your request.          
            adTop.LoadAd(adRequest);

            //Create a LinearLayout and position it at the top of the screen, center horizontally 
            layoutTop = new LinearLayout(this);
            layoutTop.SetHorizontalGravity(GravityFlags.Center);
            layoutTop.SetVerticalGravity(GravityFlags.Top);

            //Add the AdView to the layout and call AddContentView to place it over the screen
            layoutTop.AddView(adTop);
            var layoutParamsTop = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            AddContentView(layoutTop, layoutParamsTop);
            layoutTop.Visibility = ViewStates.Visible;

            // Initialize the interstitial ad           
            mInterstitialAd = new InterstitialAd(this);
            // Only the unit ID is set here; this method does not load an interstitial request.
            mInterstitialAd.AdUnitId = fullScreenID;
            // OnResume, OnPause and OnDestroy call methods on reward, so they depend on this
            // assignment having run during OnCreate.
            reward = MobileAds.GetRewardedVideoAdInstance(this);
            // With the activity as listener, the rewarded-video callbacks below arrive here.
            reward.RewardedVideoAdListener = this;
        }
        /// <summary>
        /// Creates an empty database.
        /// </summary>
        private void CreateDatabase()
        {
            // The schema and seed rows are written only when the file is absent; an existing file
            // is left as it is.
            if (!File.Exists(DB_PATH))
            {
                // The connection creates the three tables. The seed rows are then inserted through
                // DatabaseHelperClass while this connection is still open.
                using (var connection = new SQLite.SQLiteConnection(DB_PATH, false))
                {

                    connection.CreateTable<DBHelper.tblStar>(SQLite.CreateFlags.None);
                    connection.CreateTable<DBHelper.tblScore>(SQLite.CreateFlags.None);
                    connection.CreateTable<DBHelper.tblMode>(SQLite.CreateFlags.None);
                    DBHelper.DatabaseHelperClass db = new DBHelper.DatabaseHelperClass();
                    // This seeds one default score row and six mode rows, built with first
                    // arguments 1 to 6. The first five get a second argument of 1 and the sixth
                    // gets 5.
                    db.Insert(new DBHelper.tblScore());
                    db.Insert(new DBHelper.tblMode(1, 1));
                    db.Insert(new DBHelper.tblMode(2, 1));
                    db.Insert(new DBHelper.tblMode(3, 1));
                    db.Insert(new DBHelper.tblMode(4, 1));
                    db.Insert(new DBHelper.tblMode(5, 1));
                    db.Insert(new DBHelper.tblMode(6, 5));

                }
            }
        }

        //----------------- Reward video ad
        public void OnRewarded(IRewardItem reward)
        {
        }

        /// <summary>
        /// Closing the rewarded ad resets free_coins.
        /// </summary>
        public void OnRewardedVideoAdClosed()
        {
            if(free_coins)
            {
                free_coins = false;
            }

        }

        public void OnRewardedVideoAdFailedToLoad(int errorCode)
        {
        }

        public void OnRewardedVideoAdLeftApplication()
        {

        }

        public void OnRewardedVideoAdLoaded()
        {

        }

        public void OnRewardedVideoAdOpened()
        {

        }

        public void OnRewardedVideoStarted()
        {

        }


        /// <summary>
        /// The rewarded-video object is resumed and fullscreen is reapplied before the base resume
        /// runs.
        /// </summary>
        protected override void OnResume()
        {
            reward.Resume();
            Do_full_screen();
            base.OnResume();
        }

        /// <summary>
        /// The rewarded-video object is paused before the activity pauses.
        /// </summary>
        protected override void OnPause()
        {
            reward.Pause();
            base.OnPause();
        }

        /// <summary>
        /// Fullscreen flags are applied again each time the activity starts.
        /// </summary>
        protected override void OnStart()
        {
            Do_full_screen();
            base.OnStart();
        }

        /// <summary>
        /// The rewarded-video object is destroyed before the base activity is torn down.
        /// </summary>
        protected override void OnDestroy()
        {
            reward.Destroy();
            base.OnDestroy();
        }

        /// <summary>
        /// Fullscreen flags are reapplied after a dialog that uses this activity as its cancel
        /// listener is cancelled.
        /// </summary>
        public void OnCancel(IDialogInterface dialog)
        {
            Do_full_screen();
        }

        public void Do_full_screen()
        {
            int uiOptions = (int)this.Window.DecorView.SystemUiVisibility;
            uiOptions |= (int)SystemUiFlags.LowProfile;
            uiOptions |= (int)SystemUiFlags.Fullscreen;
            uiOptions |= (int)SystemUiFlags.HideNavigation;

            uiOptions |= (int)SystemUiFlags.ImmersiveSticky;

            Window.DecorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;

        }

        /// <summary>
        /// Both branches end with free_coins set to false, whatever p0 is.
        /// </summary>
        public void OnRewardedVideoClosed(bool p0)
        {
            if (!p0)
            {
                if (free_coins)
                {
                    free_coins = false;
                }
            }
            else
            {
                free_coins = false;
            }

        }

        public void OnRewardedVideoFailedToLoad()
        {
        }

        public void OnRewardedVideoFinished(int p0, string p1)
        {
        }

        public void OnRewardedVideoLoaded()
        {
        }

        public void OnRewardedVideoShown()
        {
        }

        /// <summary>
        /// The flag is shared statically. It is cleared in OnCreate and by each close callback.
        /// </summary>
        public static bool free_coins;

        /// <summary>
        /// Fullscreen flags are reapplied after a dialog that uses this activity as its dismiss
        /// listener is dismissed.
        /// </summary>
        public void OnDismiss(IDialogInterface dialog)
        {
            Do_full_screen();
        }
    }

    //--------------------------------------- end ads reward video

}
