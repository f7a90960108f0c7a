/*
 * Declares the ad proxy contract implemented by TTAndroid and TTStandalone. It covers setup with
 * app ids and per-format code ids, plus load, show and hide calls for full-screen video, banner,
 * interaction and feed ads; each show reports back through an int callback.
 */
namespace sdk.ttad
{
    using System;
    using UnityEngine;
    using UnityEngine.UI;


    /// <summary>
    /// Android监听
    /// </summary>
    public interface ITTproxy
    {
        void Init(string appid, string userid, string fullid, string splashid, string bannerid, string feedid, string interactionid);
        void InitBanner(string codeid);
        void InitFeed(string codeid);
        void InitInterActive(string codeid);

        void InitFullScreen(string codeid);
        void preloadFullAds();
        void showFullVideo(Action<int> callback);

        void reqNextBanner();
        void showBanner(Action<int> callback);
        void hideBannerExpress();
        void showInteractionExpress(Action<int> callback);
        void showFeed(Action<int> callback);
        void hideFeed();
        void loadFeed();
    }
}
