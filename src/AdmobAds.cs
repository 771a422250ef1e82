/*
 * Shows a top banner and interstitial ads, checking PlayerPrefs flags every frame. When the Pause,
 * GameOver or LevelClear flag is 1 and an interstitial has loaded, it shows the ad, clears all
 * three flags and requests a new interstitial.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobAds : MonoBehaviour
{
    private static BannerView bannerView;
    private static InterstitialAd interstitial;

    public float c;

    // Use this for initialization
    void Start ()
    {
        // Keeps this object, and its per-frame flag checks, alive across scene loads.
        DontDestroyOnLoad(gameObject);
        RequestBanner();
        RequestInterstitial();
	}
	
	// Update is called once per frame
	void Update ()
	{
	    if (PlayerPrefs.GetInt("Pause") == 1)
	    {
	        // If no ad has loaded yet, the flag stays 1, so the check repeats every frame until
	        // one loads.
	        if (interstitial.IsLoaded())
	        {
	            interstitial.Show();
                resetPrefs();
            }
	    }
	    if (PlayerPrefs.GetInt("GameOver") == 1)
	    {
	        if (interstitial.IsLoaded())
	        {
	            interstitial.Show();
	            resetPrefs();
	        }
	    }
	    if (PlayerPrefs.GetInt("LevelClear") == 1)
	    {
	        if (interstitial.IsLoaded())
	        {
	            interstitial.Show();
	            resetPrefs();
	        }
	    }
	}

    void Awake()
    {
        RequestInterstitial();
    }

    public void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        bannerView.Show();
    }

    public void RequestInterstitial()
    {
        interstitial = new InterstitialAd("YOUR_INTERSTITIAL_AD_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    /// <summary>
    /// Clearing all three flags means the later checks in the same frame see 0, so at most one ad
    /// shows per frame.
    /// </summary>
    void resetPrefs()
    {
        PlayerPrefs.SetInt("Pause", 0);
        PlayerPrefs.SetInt("GameOver", 0);
        PlayerPrefs.SetInt("LevelClear", 0);
        RequestInterstitial();
    }
}
