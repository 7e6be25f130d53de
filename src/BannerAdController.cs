/*
 * Creates one bottom-anchored banner when the component starts, subscribes to its lifecycle
 * events, requests an ad, shows the banner, and destroys it when the component is destroyed. Each
 * event handler appends a fixed message to the assigned Text with no separator, so the text builds
 * up a run-on log of events in the order they arrive.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class BannerAdController : MonoBehaviour
{
    public UnityEngine.UI.Text text;

    private BannerView bannerView;

    public void Start()
    {
        RequestBanner();
    }

    private void RequestBanner()
    {
        string adUnitId = "unexpected_platform";

        this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // Handlers are attached before LoadAd so that the loaded or failed event raised by that
        // load reaches them.
        this.bannerView.OnAdLoaded += this.HandleAdLoaded;
        this.bannerView.OnAdFailedToLoad += this.HandleAdFailedToLoad;
        this.bannerView.OnAdOpening += this.HandleAdOpened;
        this.bannerView.OnAdClosed += this.HandleAdClosed;
        this.bannerView.OnAdLeavingApplication += this.HandleAdLeftApplication;
        this.bannerView.LoadAd(this.createAdRequest());
        this.bannerView.Show();
    }

    private AdRequest createAdRequest()
    {
        // The request registers "SIMULATOR" and this device's unique identifier as test devices.
        return new AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice(SystemInfo.deviceUniqueIdentifier).Build();
    }

    public void OnDestroy()
    {
        // The null-conditional call covers the case where Start never ran and bannerView is still
        // null.
        this.bannerView?.Destroy();
    }

    public void HandleAdLoaded(object sender, System.EventArgs args)
    {
        text.text += "HandleAdLoaded event received.";
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        this.text.text += "HandleFailedToReceiveAd event received with message: " + args.Message + " " + args;
    }

    public void HandleAdOpened(object sender, System.EventArgs args)
    {
        text.text += "HandleAdOpened event received";
    }

    void HandleAdClosing(object sender, System.EventArgs args)
    {
        text.text += "HandleAdClosing event received";
    }

    public void HandleAdClosed(object sender, System.EventArgs args)
    {
        text.text += "HandleAdClosed event received";
    }

    public void HandleAdLeftApplication(object sender, System.EventArgs args)
    {
        text.text += "HandleAdLeftApplication event received";
    }

}
