namespace aa_advance.Helpers
{
    /// <summary>
    /// Asks the player to rate the game and opens this app's store page; a review given is saved
    /// in the score table so that the game stops asking.
    /// </summary>
    public class FeedbackHelper
    {
        public static readonly FeedbackHelper Default = new FeedbackHelper();

        /// <summary>
        /// With showPrompt the rating dialog opens; its positive button leads to Review().
        /// </summary>
        public void Initialise(bool showPrompt)
        {
            if (!showPrompt)
            {
                return;
            }
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
            alert.SetTitle("Enjoying " + ScreenManager.Game_Name + "? Please rate it");
            alert.SetPositiveButton("Rate now", (senderAlert, args) =>
            {
                Review();
            });
            alert.SetNegativeButton("Later", (senderAlert, args) =>
            {
                Activity1._instance.Do_full_screen();
            });
            Activity1._instance.RunOnUiThread(() =>
            {
                alert.Show();
            });
        }

        public void Review()
        {
            MainPage.Instance.UpdateInfo(3, "1");
            MainPage.settingArray[2] = 1;
            Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + Activity1._instance.ApplicationContext.PackageName);
            Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
            if (Activity1._instance.PackageManager.QueryIntentActivities(intent, 0).Count > 0)
            {
                Activity1._instance.StartActivity(intent);
            }
        }
    }
}
