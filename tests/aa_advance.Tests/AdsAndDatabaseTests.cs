using System;
using System.IO;
using Android.Views;
using DBHelper;
using Xunit;
using static aa_advance.Tests.Driver;

namespace aa_advance.Tests
{
    public partial class GameTests
    {
        /// <summary>
        /// Each banner layout must be exactly Visible when wanted and exactly Invisible otherwise,
        /// so any third state fails the check.
        /// </summary>
        static void AssertBanners(bool top, bool bottom)
        {
            Assert.Equal(top ? ViewStates.Visible : ViewStates.Invisible, Activity1._instance.layoutTop.Visibility);
            Assert.Equal(bottom ? ViewStates.Visible : ViewStates.Invisible, Activity1._instance.layoutBottom.Visibility);
        }

        [Fact]
        public void J14_Banners_follow_the_screens()
        {
            Home();
            AssertBanners(false, false);
            StartClassic(2, 1);
            AssertBanners(false, true);
            Back();
            // Back during play opens the pause box, which shows both banners; the second Back at
            // the next step closes it and play resumes with only the bottom banner.
            WaitFor(() => Screen is MessageBox, 5, "the pause box");
            AssertBanners(true, true);
            Back();
            WaitFor(() => Screen is GamePlay, 5, "play again");
            AssertBanners(false, true);
            ShowClassicSummary(2, 1, false);
            AssertBanners(true, true);
            Home();
            AssertBanners(false, false);
        }

        [Fact]
        public void J15_Timer_asks_for_house_ads_and_shows_an_interstitial_only_on_a_completed_even_level()
        {
            Home();
            TakeOutput();
            // The cycle has been running since the start: begin it again from idle.
            var ad = Activity1._instance.mInterstitialAd;
            // Showing a loaded interstitial clears IsLoaded in the stub, so the cycle restarts
            // with no ad held; the printed line is cleared by the TakeOutput below.
            if (ad.IsLoaded)
            {
                ad.Show();
            }
            Set(Manager, "showInterstitial", false);
            Set(Manager, "requestInterstitial", true);
            TakeOutput();

            // The house ad is asked for again after 31 ticks; the server has none to give.
            Set(Manager, "bannerAdCount", 30);
            // With the count at 30, one tick triggers the request and resets it to 0. Seeing 1
            // afterwards shows that the timer keeps counting after the request.
            WaitFor(() => Get<int>(Manager, "bannerAdCount") == 0, 3, "the house ad request");
            WaitFor(() => Get<int>(Manager, "bannerAdCount") == 1, 3, "the count going on");

            // Twenty ticks on, an interstitial is loaded through the UI thread.
            Set(Manager, "interStitialRequestCounter", 19);
            // The stub's LoadAd sets IsLoaded at once, but the load is posted through
            // RunOnUiThread, so it lands on a later host frame.
            WaitFor(() => ad.IsLoaded, 5, "the interstitial to load");
            Assert.True(Get<bool>(Manager, "showInterstitial"));

            // Ten ticks later it is not shown away from the summary.
            Set(Manager, "interStitialRequestCounter", 10);
            // The 70 frames give the timer time to pass its show step. The ad stays loaded because
            // the screen is not the summary.
            Frames(70);
            Assert.True(ad.IsLoaded);
            Assert.DoesNotContain("Interstitial ad shown", TakeOutput());

            // On the summary of a completed even level it is shown, and the cycle starts again.
            ShowClassicSummary(2, 2, true);
            // The stub's Show clears IsLoaded and prints the line that is checked next.
            WaitFor(() => !ad.IsLoaded, 5, "the interstitial to show");
            Assert.Contains("Interstitial ad shown", TakeOutput());
            // The flags are back in the idle state that the test set at its start: a request
            // pending and nothing to show.
            Assert.True(Get<bool>(Manager, "requestInterstitial"));
            Assert.False(Get<bool>(Manager, "showInterstitial"));
            Home();
        }

        [Fact]
        public void J16_Database_helper_reads_updates_and_deletes_as_its_comments_say()
        {
            string saved = Activity1.DB_PATH;
            // A new file per run, named with a dash-free Guid, so no run sees another's rows.
            string path = Path.Combine(Path.GetTempPath(), "aa_advance_db_" + Guid.NewGuid().ToString("N") + ".sqlite");
            using (var connection = new SQLite.SQLiteConnection(path))
            {
                connection.CreateTable<tblStar>();
                connection.CreateTable<tblScore>();
                connection.CreateTable<tblMode>();
            }
            try
            {
                // DB_PATH is static and is restored in finally, so later tests use the game's own
                // database again.
                Activity1.DB_PATH = path;
                var db = new DatabaseHelperClass();

                Assert.Null(db.ReadLevelAndCoins());
                db.Insert(new tblScore());
                var score = db.ReadLevelAndCoins();
                Assert.Equal(1, score.Id);
                Assert.Equal(new[] { "0", "0", "0", "0" }, new[] { score.Sound, score.Music, score.Review, score.Launch });

                // Index 0 writes Sound, 1 writes Music, 3 writes Review and 4 writes Launch. Index
                // 2 changes none of these four, so its "5" appears nowhere in the check below.
                db.UpdateInfo(0, "1");
                db.UpdateInfo(1, "2");
                db.UpdateInfo(3, "3");
                db.UpdateInfo(4, "4");
                db.UpdateInfo(2, "5");
                score = db.ReadLevelAndCoins();
                Assert.Equal(new[] { "1", "2", "3", "4" }, new[] { score.Sound, score.Music, score.Review, score.Launch });

                // ReadLevelInfo's first argument matches tblStar's third constructor argument and
                // its second matches the first, so tblStar(3, true, 2) answers (2, 3) but not (1,
                // 3).
                Assert.False(db.ReadLevelInfo(2, 3));
                db.Insert(new tblStar(3, true, 2));
                db.Insert(new tblStar(4, true, 2));
                Assert.True(db.ReadLevelInfo(2, 3));
                Assert.False(db.ReadLevelInfo(1, 3));

                // UpdateLevelInfo writes the level's result, "0" for not cleared.
                db.UpdateLevelInfo(3, "0");
                Assert.False(db.ReadLevelInfo(2, 3));
                db.UpdateLevelInfo(3, "1");
                Assert.True(db.ReadLevelInfo(2, 3));

                // DeleteStar takes the primary key, not the level.
                db.DeleteStar(1);
                // Key 1 is the first star inserted, the one for level 3, so level 3 goes and level
                // 4 stays.
                Assert.False(db.ReadLevelInfo(2, 3));
                Assert.True(db.ReadLevelInfo(2, 4));

                db.DeleteAllStars();
                Assert.Empty(db.ReadLevelInformation());
                db.Insert(new tblStar(5, true, 6));
                // The test expects key numbering to start again at 1 once every star is deleted.
                Assert.Equal(1, db.ReadLevelInformation()[0].Id);
            }
            finally
            {
                Activity1.DB_PATH = saved;
                File.Delete(path);
            }
        }

        [Fact]
        public void J19_Version_request_offers_the_update_only_when_a_later_version_is_published()
        {
            Home();
            var request = Manager._bannerAd;
            // The version was read at startup, and with no published version set the server
            // answers the game's own version, so no dialog is open.
            Assert.True(Get<bool>(request, "CheckForVersion"));
            Assert.Null(Host.OpenDialog);
            try
            {
                // As at a fresh start, the version is asked for again, here by the timer's request.
                Environment.SetEnvironmentVariable("AA_LATEST_VERSION", ScreenManager.GameVersion.ToString());
                Set(request, "CheckForVersion", false);
                Set(Manager, "bannerAdCount", 30);
                WaitFor(() => Get<bool>(request, "CheckForVersion"), 5, "the version to be read");
                // Ten frames let any dialog posted through the UI queue appear. None should appear
                // when the published version equals the current one.
                Frames(10);
                Assert.Null(Host.OpenDialog);
                Assert.False(ScreenManager.isNewVersionAvailable);

                Environment.SetEnvironmentVariable("AA_LATEST_VERSION", (ScreenManager.GameVersion + 1).ToString());
                TakeOutput();
                Set(request, "CheckForVersion", false);
                Set(Manager, "bannerAdCount", 30);
                WaitFor(() => Host.OpenDialog != null, 5, "the update dialog");
                Assert.Contains("Dialog: Update Available [Y: Update Now] [N: May be later]", TakeOutput());
                // The answer is posted to the UI queue, so the positive button, and the
                // StartActivity line it leads to, come on a later frame.
                Host.Answer(true);
                string printed = "";
                // printed gathers the output of every poll, so the check sees all text since the
                // answer and not just the last poll's.
                WaitFor(() => (printed += TakeOutput()).Contains("StartActivity"), 5, "the store page");
                // aa_advance is the package id because the stub's PackageName is the game
                // assembly's name.
                Assert.Contains("StartActivity: android.intent.action.VIEW market://details?id=aa_advance", printed);
            }
            finally
            {
                Environment.SetEnvironmentVariable("AA_LATEST_VERSION", null);
            }
        }

        [Fact]
        public void J99_Lifecycle_dialogs_restore_full_screen_and_Yes_to_exit_closes_the_window()
        {
            var reward = (Android.Gms.Ads.RewardedVideoAd)Activity1._instance.reward;
            // After startup the host has run OnResume once and nothing else, so the rewarded ad
            // has recorded only "resumed".
            Assert.Equal(new[] { "resumed" }, reward.States);

            var decor = Activity1._instance.Window.DecorView;
            // full is 0x1 | 0x4 | 0x2 | 0x1000 = 0x1007. The comparisons use int because the decor
            // view's property is typed StatusBarVisibility, not SystemUiFlags.
            var full = SystemUiFlags.LowProfile | SystemUiFlags.Fullscreen | SystemUiFlags.HideNavigation | SystemUiFlags.ImmersiveSticky;
            decor.SystemUiVisibility = 0;
            Activity1._instance.OnCancel(null);
            Assert.Equal((int)full, (int)decor.SystemUiVisibility);
            decor.SystemUiVisibility = 0;
            Activity1._instance.OnDismiss(null);
            Assert.Equal((int)full, (int)decor.SystemUiVisibility);

            Home();
            Back();
            WaitFor(() => Host.OpenDialog != null, 5, "the exit dialog");
            Host.Answer(true);
            Assert.True(GameEnded(15), "the window closes");
            // Once the window closes, Host.Main runs Pause and then Destroy, and the rewarded ad
            // records both in that order.
            Assert.Equal(new[] { "resumed", "paused", "destroyed" }, reward.States);
        }
    }
}
