// Stand-in for the Java plugin's TT ad class, which TTAndroid calls. Ad services are not rebuilt:
// an ad is "loaded" by its load call, and showing it posts the plugin's events with no ad.
namespace Plugin
{
    public static class TTMain
    {
        static bool bannerLoaded;
        static bool feedLoaded;
        static bool fullVideoLoaded;
        static string bannerKey;
        static string interactiveKey;
        static string feedKey;
        static string fullVideoKey;

        public static void Init(string appid, string userid, string fullid, string splashid, string bannerid, string feedid, string interactionid)
        {
            bannerLoaded = false;
            feedLoaded = false;
            fullVideoLoaded = false;
        }

        public static void initBannerExpress(string key, string codeid, int count)
        {
            bannerKey = key;
        }

        public static void reqNextBanner(int width, int height)
        {
            bannerLoaded = true;
        }

        public static void showBanner(float left, float top)
        {
            // A banner that was never initialised has no event key to report to.
            if (bannerKey == null)
                return;
            if (bannerLoaded)
                UnityPlayer.Post(bannerKey, "onAdShow", 0);
            else
                UnityPlayer.Post(bannerKey, "onRenderFail", -1);
        }

        public static void hideBannerExpress()
        {
            bannerLoaded = false;
        }

        public static void initInteractionExpress(string key, string codeid, int count, float width, float height)
        {
            interactiveKey = key;
        }

        public static void showInteractionExpress()
        {
            UnityPlayer.Post(interactiveKey, "onAdShow", 0);
        }

        public static void initFeed(string key, string codeid, int count)
        {
            feedKey = key;
        }

        public static void loadFeed()
        {
            feedLoaded = true;
        }

        public static void showFeed(float left, float top)
        {
            if (feedLoaded)
                UnityPlayer.Post(feedKey, "onAdShow", 0);
        }

        public static void hideFeed()
        {
            UnityPlayer.Post(feedKey, "onRemoved", 0);
        }

        public static void initFullScreen(string key, string codeid, int count)
        {
            fullVideoKey = key;
        }

        public static void preloadFullAds()
        {
            fullVideoLoaded = true;
        }

        public static void showFullVideo()
        {
            if (fullVideoLoaded)
            {
                fullVideoLoaded = false;
                UnityPlayer.Post(fullVideoKey, "onFullScreenClose", 0);
            }
            else
            {
                UnityPlayer.Post(fullVideoKey, "onFullScreenError", -1);
            }
        }
    }
}
