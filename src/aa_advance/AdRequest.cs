/*
 * Fetches a version check or an ad over HTTP, and exposes the ad's image and click link. RequestAd
 * picks the request from CheckForVersion. While it is false it queries the version endpoint, and
 * AfterRequestVersion compares the reply with ScreenManager.GameVersion, sets the flag and may
 * show an update dialog. Once the flag is set, RequestAd fetches the ad list instead. AfterRequest
 * hands the body to GetImageAndURL, which chooses one entry, stores its click link and starts an
 * image download that OnWebClientOpenReadCompleted decodes into adImage. Both HTTP callbacks
 * complete asynchronously, so readers must not expect AdImage or ClickURL to be filled right after
 * RequestAd returns.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Net.NetworkInformation;
using System.Net;
using Matrix = Microsoft.Xna.Framework.Matrix;
using Matrix3X2 = Microsoft.Xna.Framework.Matrix;

namespace aa_advance
{
    public class AdRequest
    {
        HttpWebRequest request;
        WebResponse response;
        string clickURL = "";
        int adProviderCount = 0;
        /// <summary>
        /// Cleared by the constructor and set at the start of AfterRequest, so it turns true even
        /// when the ad response fails.
        /// </summary>
        public static bool IsResponseCome;
        private bool UrlAvailable;
       
        public string ClickURL { get { return clickURL; } }
        /// <summary>
        /// Falls back to ScreenManager.blank until a downloaded image has been decoded, so callers
        /// can draw it without a null check.
        /// </summary>
        public Texture2D AdImage { get { if (adImage != null) { return adImage; } return ScreenManager.blank; } }
        bool getIp = false;
        ScreenManager screenManager;       
        static string IPadress = "";
        static byte[] result = null;

        public AdRequest(ScreenManager _screenManager,string _userAgent)
        {
            screenManager = _screenManager;
            IsResponseCome = false;
            adProviderCount = 0;
            UserAgent = _userAgent;
        }

        /// <summary>
        /// Any exception raised while building or starting the request is swallowed, and no
        /// callback will run for that call.
        /// </summary>
        public void RequestAd()
        {
            try
            {
                if (!CheckForVersion)
                {
                    Url = "http://games.example/CheckNewVersionAndroid.aspx?game=" + ScreenManager.Game_Name + "&level=" + MainPage.LevelNumber[5];
                    request = WebRequest.Create(Url) as HttpWebRequest;
                    request.UserAgent = UserAgent;
                    request.BeginGetResponse(new AsyncCallback(AfterRequestVersion), null);
                }
                else
                {
                    GetDeviceUniqueID();
                    Url = "http://games.example/Ads_Android.aspx?ua=" + UserAgent + "&did=aa&app_id=YOUR_APP_ID&app_name=" + ScreenManager.Game_Name;
                    request = WebRequest.Create(Url) as HttpWebRequest;
                    request.UserAgent = UserAgent;
                    request.BeginGetResponse(new AsyncCallback(AfterRequest), null);
                }              

            }
            catch
            {
            }
        }

        void AfterRequest(IAsyncResult result)
        {
            // This is set before the try block so waiting code is released whether or not the body
            // can be read.
            IsResponseCome = true;
            try
            {
                response = request.EndGetResponse(result);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    resultString = reader.ReadToEnd();
                    GetImageAndURL(resultString);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }
        private void AfterRequestVersion(IAsyncResult result)
        {
            try
            {
                response = request.EndGetResponse(result);
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    resultString = reader.ReadToEnd();

                    string[] version = resultString.Split('#');
                    // For example, a body of "12#..." gives version[0] = "12", and 12 >
                    // GameVersion 11 raises the flag. A non-numeric first field throws, so the
                    // catch leaves CheckForVersion false and the next RequestAd retries the
                    // version check.
                    if (version.Length > 0 && System.Convert.ToInt32(version[0]) > ScreenManager.GameVersion)
                    {
                        ScreenManager.isNewVersionAvailable = true;
                    }
                    // Only a parsed reply reaches this line, and from then on RequestAd asks for
                    // ads.
                    CheckForVersion = true;
                    if (ScreenManager.isNewVersionAvailable)
                        NewVersionPopUp();                    
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        void NewVersionPopUp()
        {
                // The builder is configured on the callback thread, but Show is sent to the UI
                // thread below.
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
                alert.SetTitle("Update Available");
                alert.SetPositiveButton("Update Now", (senderAlert, args) =>
                {
                    Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + Activity1._instance.ApplicationContext.PackageName);
                    Android.Content.Intent intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
                    // The store intent starts only if some installed activity can handle the
                    // market URI, which avoids an exception when none can.
                    if (Activity1._instance.PackageManager.QueryIntentActivities(intent, 0).Count > 0)
                    {
                        Activity1._instance.StartActivity(intent);
                    }
                });
                alert.SetNegativeButton("May be later", (senderAlert, args) =>
                {
                    // Dismissing the dialog puts the activity back into full-screen mode.
                    Activity1._instance.Do_full_screen();
                });

                screenManager._activity.RunOnUiThread(() =>
                {
                    alert.Show();
                });           
        }


        void GetImageAndURL(string resultString)
        {
            // An empty or null body leaves the previous click link and image in place.
            if (resultString != null && resultString != "")
            {
                string[] adurls = resultString.Split('~');

                // Entries are split on '~' and fields on '#'. For "a#b~c#d", random.Next(0, 2)
                // returns 0 or 1 because the upper bound is exclusive. Picking "c#d" gives image
                // URL "c" and click link "d". An entry without '#' throws on the next line outside
                // the try, and AfterRequest's catch absorbs it.
                string[] adParts = adurls[MainPage.random.Next(0, adurls.Length)].Split('#');
                clickURL = adParts[1];
                try
                {
                    UrlAvailable = true;
                    WebClient webClient = new WebClient();
                    webClient.OpenReadCompleted += new OpenReadCompletedEventHandler(OnWebClientOpenReadCompleted);
                    webClient.OpenReadAsync(new Uri(adParts[0]));
                }
                catch (Exception)
                {
                }
            }
        }

        void OnWebClientOpenReadCompleted(object sender, OpenReadCompletedEventArgs args)
        {
            try
            {
                // A cancelled or failed download keeps the earlier adImage, so AdImage still shows
                // the old ad or the blank texture.
                if (!args.Cancelled && args.Error == null)
                {
                    // The response stream is disposed once the texture has been decoded from it.
                    using (args.Result)
                        adImage = Texture2D.FromStream(screenManager.GraphicsDevice, args.Result);
                }
            }
            catch
            {
            }
        }
        public static byte[] GetDeviceUniqueID()
        {
            result = null;
            return result;
        }

        public static string UserAgent = string.Empty;

        private static Version TargetedVersion781 = new Version(7, 10, 8858);
        private static Version TargetedVersion782 = new Version(8, 0, 9903);
        private static Version TargetedVersion81 = new Version(8, 10, 12397);
        

        public string GetUserAgentStringCustom()
        {
            return UserAgent;
        }

        

        Texture2D adImage;

        
        bool CheckForVersion;
        private static object uniqueId;
        string DeviceManufacture;
        string OperatingSystem;
        string DeviceName;
        string Url;
        static string resultString;
        
    }
}
