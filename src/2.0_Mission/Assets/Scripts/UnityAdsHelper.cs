/*
 * Shows rewarded video ads. One of three slots is picked at random, each enabled slot taking a
 * share of 0–99 given by MgrNetwork's service info, and each slot tries Unity Ads and AppLovin in
 * its own order. ShowRewardedAd pauses the music, stores the target GameObject and starts
 * whichever network has an ad ready. The reward then arrives later, through HandleShowResult for
 * Unity Ads or onAppLovinEventReceived for AppLovin. Both reward paths reset Time.timeScale to 1,
 * send "RewardAd" to the stored target, add one to World's pointVip and resume the music. AdColony
 * setup is here too, and its close callback grants the same reward.
 */
using System.Collections.Generic;
using UnityEngine;


using I2.Loc;

using UnityEngine.Advertisements;

using AdColony;
using System;

public class UnityAdsHelper  : MonoBehaviour
{
    /// <summary>
    /// Receives the RewardAd message. Each ShowRewardedAd call overwrites it, so the caller of the
    /// latest request is the one rewarded when an ad finishes.
    /// </summary>
    public GameObject objTarget;
    /// <summary>
    /// Set in Awake, so it points at the most recently awakened instance.
    /// </summary>
    [System.NonSerialized]
    public static UnityAdsHelper Instance;

    //unity ads
    const string android_game_id = "YOUR_UNITY_ADS_ANDROID_GAME_ID";
    const string ios_game_id = "YOUR_UNITY_ADS_IOS_GAME_ID";

    /// <summary>
    /// The same placement id is used for both the readiness check and Show.
    /// </summary>
    const string rewarded_video_id = "rewardedVideo";

    int indexAd;

    //adcolony
    public static string AppID = "YOUR_ADCOLONY_APP_ID";
    public static string InterstitialZoneID = "YOUR_ADCOLONY_INTERSTITIAL_ZONE_ID";
    /// <summary>
    /// Filled by the OnRequestInterstitial callback; ShowRewardedAd only logs whether it is set.
    /// </summary>
    AdColony.InterstitialAd _ad;
    /// <summary>
    /// Becomes true only after configuration reports at least one zone; until then RequestAd does
    /// nothing.
    /// </summary>
    bool _configured;

    static System.Action<InterstitialAd> afk;


    private void Awake()
    {
        Instance = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        // Unity Ads initialization runs before the AppLovin listener is registered.
        Initialize();

        Init_AppLovin();
    }

    public void ShowRewardedAd(GameObject _target)
    {
        // Music is paused before any branch runs, and every path that does not start an ad resumes
        // it before returning.
        Singleton<SoundManager>.Instance.PauseBGM();
        Singleton<SoundManager>.Instance.PauseSubBGM();

        objTarget = _target;

        // Gives an integer from 0 to 99. With all slots enabled and weights 30, 50 and 20, values
        // 0–29 pick slot 1, 30–79 slot 2 and 80–99 slot 3.
        int value = UnityEngine.Random.Range(0, 100);

        
        int rateRangeMin = 0;
        int rateRangeMax = 0;


        if (Singleton<MgrNetwork>.Instance.serviceInfo.bEnableAds_01)
        {
            rateRangeMax += Singleton<MgrNetwork>.Instance.serviceInfo.rateAds_01;


            // Slot 1 prefers Unity Ads and falls back to AppLovin.
            if (value >= rateRangeMin && value < rateRangeMax)
            {
                Debug.Log("bEnableAds_01");

                if (Advertisement.IsReady(rewarded_video_id))
                {
                    var options = new ShowOptions { resultCallback = HandleShowResult };
                    Advertisement.Show(rewarded_video_id, options);
                }
                else if(AppLovin.IsIncentInterstitialReady())
                {
                    PlayAd_AppLovin();
                }
                else
                {
                    // Neither network is ready, so the localized toast is shown and the paused
                    // music is resumed, since no ad callback will do it.
                    Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("볼 수 있는 동영상 광고가 없습니다. 잠시 후 다시 이용해 주세요."), false);
                    Singleton<SoundManager>.Instance.ResumeBGM();
                    Singleton<SoundManager>.Instance.ResumeSubBGM();
                }


                // Returns so later slots are not checked once this slot has been chosen.
                return;
            }
        }

        if (Singleton<MgrNetwork>.Instance.serviceInfo.bEnableAds_02)
        {
            rateRangeMax += Singleton<MgrNetwork>.Instance.serviceInfo.rateAds_02;


            // The lower bound is still 0 here. When slot 1 is enabled, its values have already
            // returned, so this test in effect covers rateAds_01 up to the running total.
            if (value >= rateRangeMin && value < rateRangeMax)
            {
                Debug.Log("bEnableAds_02");
                if (_ad != null)
                {
                    Debug.Log("AdColony _ad ");
                }
                else
                {
                    Debug.Log("AdColony _ad null");
                }

                Debug.Log("AppLovin IsReady " + AppLovin.IsIncentInterstitialReady());



                // Slots 2 and 3 prefer AppLovin and fall back to Unity Ads.
                if (AppLovin.IsIncentInterstitialReady())
                {
                    PlayAd_AppLovin();
                }
                else if (Advertisement.IsReady(rewarded_video_id))
                {
                    var options = new ShowOptions { resultCallback = HandleShowResult };
                    Advertisement.Show(rewarded_video_id, options);
                }
                else
                {
                    Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("볼 수 있는 동영상 광고가 없습니다. 잠시 후 다시 이용해 주세요."), false);
                    Singleton<SoundManager>.Instance.ResumeBGM();
                    Singleton<SoundManager>.Instance.ResumeSubBGM();
                }

                return;

            }
        }

        if (Singleton<MgrNetwork>.Instance.serviceInfo.bEnableAds_03)
        {
            // Slot 3's window starts where the running total left off.
            rateRangeMin = rateRangeMax;
            rateRangeMax += Singleton<MgrNetwork>.Instance.serviceInfo.rateAds_03;


            if (value >= rateRangeMin && value < rateRangeMax)
            {
                Debug.Log("bEnableAds_03");
                if (_ad != null)
                {
                    Debug.Log("AdColony _ad ");
                }
                else
                {
                    Debug.Log("AdColony _ad null");
                }

                Debug.Log("AppLovin IsReady " + AppLovin.IsIncentInterstitialReady());


                if (AppLovin.IsIncentInterstitialReady())
                {
                    PlayAd_AppLovin();
                }
                else if (Advertisement.IsReady(rewarded_video_id))
                {
                    var options = new ShowOptions { resultCallback = HandleShowResult };
                    Advertisement.Show(rewarded_video_id, options);
                }
                else
                {
                    Singleton<GameManager>.Instance.MiddleToast(ScriptLocalization.Get("볼 수 있는 동영상 광고가 없습니다. 잠시 후 다시 이용해 주세요."), false);
                    Singleton<SoundManager>.Instance.ResumeBGM();
                    Singleton<SoundManager>.Instance.ResumeSubBGM();
                }

                return;

            }
        }

        // Reached when no enabled slot claims the value. For example, weights summing to 80 with a
        // value of 85 show no ad, and only the music is resumed.
        Singleton<SoundManager>.Instance.ResumeBGM();
        Singleton<SoundManager>.Instance.ResumeSubBGM();
    }

    //unity ads
    void Initialize()
    {
        // Only the Android game id is passed to initialization.
        Advertisement.Initialize(android_game_id);
    }

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // Resets the time scale to 1 before the reward is sent.
                Time.timeScale = 1;


                if( objTarget != null)
                {
                    // DontRequireReceiver means a target without a RewardAd method gets no reward
                    // and raises no error.
                    objTarget.SendMessage("RewardAd", SendMessageOptions.DontRequireReceiver);
                }


                Singleton<World>.Instance.pointVip += 1;

                Singleton<SoundManager>.Instance.ResumeBGM();
                Singleton<SoundManager>.Instance.ResumeSubBGM();

                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");

                // A skipped or failed ad gives no reward; it only ends the lobby loading progress
                // when a LobbyController exists, then resumes the music.
                if (LobbyController.instance != null)
                {
                    LobbyController.instance.loadingProcess.EndLoadingProgress();
                }

                Singleton<SoundManager>.Instance.ResumeBGM();
                Singleton<SoundManager>.Instance.ResumeSubBGM();

                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                if (LobbyController.instance != null)
                {
                    LobbyController.instance.loadingProcess.EndLoadingProgress();
                }

                Singleton<SoundManager>.Instance.ResumeBGM();
                Singleton<SoundManager>.Instance.ResumeSubBGM();

                break;
        }
    }

    //apploving
    void Init_AppLovin()
    {

        // Registers this name as the AppLovin listener; the event strings are handled in
        // onAppLovinEventReceived.
        AppLovin.SetUnityAdListener("UnityAdsHelper");
    }

    void PlayAd_AppLovin()
    {
        Singleton<SoundManager>.Instance.PauseBGM();
        Singleton<SoundManager>.Instance.PauseSubBGM();

        // Readiness is checked again here, so a call made with no ad ready shows nothing, although
        // the music has already been paused.
        if (AppLovin.IsIncentInterstitialReady())
        {
            AppLovin.ShowRewardedInterstitial();
        }
    }

    public void onAppLovinEventReceived(string ev)
    {
        Debug.Log("onAppLovinEventReceived " + ev);

        // The approval event is only logged. The reward is given on the event whose string
        // contains "HIDDENREWARDED", when the ad is hidden.
        if (ev.Contains("REWARDAPPROVEDINFO"))
        {
        }
        else if (ev.Contains("HIDDENREWARDED"))
        {
            // Loads the next rewarded ad before the reward is given, so a later ShowRewardedAd can
            // find AppLovin ready.
            AppLovin.LoadRewardedInterstitial();


            Time.timeScale = 1;


            if (objTarget != null)
            {
                objTarget.SendMessage("RewardAd", SendMessageOptions.DontRequireReceiver);
            }


            Singleton<World>.Instance.pointVip += 1;

            Singleton<SoundManager>.Instance.ResumeBGM();
            Singleton<SoundManager>.Instance.ResumeSubBGM();
        }
    }

    //adcolony

    private void ConfigureAds()
    {
        AppOptions appOptions = new AppOptions();
        // The network UUID is sent to AdColony as the user id.
        appOptions.UserId = Singleton<MgrNetwork>.Instance.UUID;
        appOptions.AdOrientation = AdColony.AdOrientationType.AdColonyOrientationAll;

        string[] allZoneIds = new string[1] { InterstitialZoneID };



        // A single zone is configured, and it is also the zone RequestAd asks for.
        AdColony.Ads.Configure(AppID, appOptions, allZoneIds);

        // The configuration result arrives through this callback, which is subscribed after
        // Configure is called.
        AdColony.Ads.OnConfigurationCompleted += (List<Zone> zones) =>
        {

            // A null or empty zone list leaves ads unconfigured, so RequestAd keeps doing nothing.
            if (zones == null || zones.Count <= 0)
            {
                _configured = false;
            }
            else
            {
                _configured = true;

                RequestAd();
            }
        };

        // The ad callbacks are registered only as part of configuration.
        RegisterForAdsCallbacks();
    }

    private void RegisterForAdsCallbacks()
    {
        //Register for Interstitial Ad Callbacks

        AdColony.Ads.OnRequestInterstitial += (AdColony.InterstitialAd ad) =>
        {
            Debug.Log("OnRequestInterstitial");
            _ad = ad;
        };

        // Requests the next ad as soon as one opens, so another can be loading while the current
        // one plays.
        AdColony.Ads.OnOpened += (InterstitialAd ad_) =>
        {
            Debug.Log("AdColony.Ads.OnOpened called");

            RequestAd();
        };
        AdColony.Ads.OnClosed += (InterstitialAd ad_) =>
        {
            // Every close is treated as a reward, whatever the Expired flag logged here says.
            Debug.Log("AdColony.Ads.OnClosed called, expired: " + ad_.Expired);

            Time.timeScale = 1;

       
            if (objTarget != null)
            {
                objTarget.SendMessage("RewardAd", SendMessageOptions.DontRequireReceiver);
            }

     

            Singleton<World>.Instance.pointVip += 1;

            Singleton<SoundManager>.Instance.ResumeBGM();
            Singleton<SoundManager>.Instance.ResumeSubBGM();
        };
        AdColony.Ads.OnExpiring += (AdColony.InterstitialAd ad) =>
        {
            Debug.Log("OnExpiring");
        };
    }

    private void RequestAd()
    {
        Debug.Log("RequestAd");
        // Requests are dropped until configuration has succeeded.
        if (_configured)
        {
            AdOptions adOptions = new AdOptions();
            // Both the pre-popup and post-popup are turned on for each requested interstitial.
            adOptions.ShowPrePopup = true;
            adOptions.ShowPostPopup = true;
            AdColony.Ads.RequestInterstitialAd(InterstitialZoneID, adOptions);

        }
    }

    void PlayAd_AdColony()
    {
    }

}
