// Stand-in for Google Mobile Ads (Xamarin.GooglePlayServices.Ads), an ad service that is not
// rebuilt: banners and the rewarded ad do nothing but keep their state; an interstitial is loaded
// at once and Show prints a line. Nothing pays or charges.
using System;
using System.Collections.Generic;
using Android.Gms.Ads.Reward;

namespace Android.Gms.Ads
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public Builder AddTestDevice(string deviceId)
            {
                return this;
            }

            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdView : Android.Views.View
    {
        public AdView(Android.Content.Context context)
        {
        }

        public AdSize AdSize { get; set; }

        public string AdUnitId { get; set; }

        public void LoadAd(AdRequest request)
        {
        }
    }

    public class InterstitialAd
    {
        public InterstitialAd(Android.Content.Context context)
        {
        }

        public string AdUnitId { get; set; }

        public bool IsLoaded { get; private set; }

        public void LoadAd(AdRequest request)
        {
            IsLoaded = true;
        }

        public void Show()
        {
            Console.WriteLine("Interstitial ad shown");
            IsLoaded = false;
        }
    }

    public static class MobileAds
    {
        public static IRewardedVideoAd GetRewardedVideoAdInstance(Android.Content.Context context)
        {
            return new RewardedVideoAd();
        }
    }

    /// <summary>Keeps the lifecycle calls it was given, in order, and shows no ad.</summary>
    public class RewardedVideoAd : IRewardedVideoAd
    {
        public List<string> States { get; } = new List<string>();

        public IRewardedVideoAdListener RewardedVideoAdListener { get; set; }

        public void Resume() => States.Add("resumed");

        public void Pause() => States.Add("paused");

        public void Destroy() => States.Add("destroyed");
    }
}

namespace Android.Gms.Ads.Reward
{
    public interface IRewardItem
    {
    }

    public interface IRewardedVideoAdListener
    {
        void OnRewarded(IRewardItem reward);
        void OnRewardedVideoAdClosed();
        void OnRewardedVideoAdFailedToLoad(int errorCode);
        void OnRewardedVideoAdLeftApplication();
        void OnRewardedVideoAdLoaded();
        void OnRewardedVideoAdOpened();
        void OnRewardedVideoStarted();
    }

    public interface IRewardedVideoAd
    {
        IRewardedVideoAdListener RewardedVideoAdListener { get; set; }
        void Resume();
        void Pause();
        void Destroy();
    }
}
