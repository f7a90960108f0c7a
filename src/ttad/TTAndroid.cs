/*
 * Implements ITTproxy on Android by calling static methods of a Java class named at construction.
 * Each Init* method passes the Java side an SDKEventDef key and a code id, then registers a
 * matching handler with SDKEvent under that same key. A show* call stores its callback in a
 * per-format field, replacing any earlier one. The handler later maps incoming ekey strings to
 * callback values. Callbacks are never cleared, so every later matching event for that format goes
 * to the last stored callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace sdk.ttad
{
    //interface定义一组方法的签名，一个类实现了这个interface，就说明实现了这些相应的签名的方法,所以类是方法接口的载体.1个类可以实现多个接口
    internal class TTAndroid : ITTproxy
    {
        private AndroidJavaClass _java;
        /// <summary>
        /// This banner size is sent by reqNextBanner, both when it is called directly and after
        /// every hideBannerExpress.
        /// </summary>
        int bannerWidth = 640;
        int bannerHeight = 100;
        float bannerLeft = 0;
        /// <summary>
        /// The screen height is read once, when the instance is created, so a later change in
        /// screen size doesn't move banners or feeds. showBanner and showFeed both use this top
        /// together with bannerLeft.
        /// </summary>
        float bannerTop = UnityEngine.Screen.height;
        /// <summary>
        /// The interaction size is passed to Java only in InitInterActive, so changing these fields
        /// afterwards doesn't reach a slot that is already initialised.
        /// </summary>
        float interActiveWidth = 350;
        float interActiveHeight = 0;  //自适应模式
        float feedWidth = 350f;
        float feedHeight = 0;      //自适应模式

        public TTAndroid(string fullyQualifiedClass)
        {
            _java = new AndroidJavaClass(fullyQualifiedClass);
        }

        public void Init(string appid, string userid, string fullid, string splashid, string bannerid, string feedid, string interactionid)
        {
            // Forwards all seven ids unchanged, in parameter order, to the static Java Init.
            _java.CallStatic("Init", appid, userid, fullid, splashid, bannerid, feedid, interactionid);
        }

        //////////////////////////////////FULLVIDEO//////////////////////////////////////////////////

        public void InitFullScreen(string codeid)
        {
            // The trailing 1 is passed as-is along with the TTAD_FULLVIDEO key and the code id.
            // The same key is then used to register onFullVideoEvent.
            _java.CallStatic("initFullScreen", SDKEventDef.TTAD_FULLVIDEO, codeid, 1);
            SDKEvent.AddEvent(SDKEventDef.TTAD_FULLVIDEO, onFullVideoEvent);
        }

        public void preloadFullAds()
        {
            _java.CallStatic("preloadFullAds");
        }


        private Action<int> _fullVideoCallback;
        public void showFullVideo(Action<int> callback)
        {
            _fullVideoCallback = callback;
            // Only the callback is stored here. The result arrives later through onFullVideoEvent,
            // not from this call.
            _java.CallStatic("showFullVideo");
        }

        /// <summary>
        /// FULLVIDEO
        /// </summary>
        /// <param name="ekey"></param>
        /// <param name="code"></param>
        private void onFullVideoEvent(string ekey, int code)
        {
            // Events that arrive before any showFullVideo call are dropped.
            if (_fullVideoCallback == null) return;
            switch (ekey)
            {
                // Close and error both pass the native code straight through, so the callback can
                // tell them apart only by that value.
                case "onFullScreenClose":
                    _fullVideoCallback.Invoke(code);
                    break;
                case "onFullScreenError":
                    _fullVideoCallback.Invoke(code);
                    break;
                default:
                    break;
            }
        }
        //////////////////////////////////BANNER//////////////////////////////////////////////////
        public void InitBanner(string codeid)
        {
            _java.CallStatic("initBannerExpress", SDKEventDef.TTAD_BANNER, codeid, 1);
            SDKEvent.AddEvent(SDKEventDef.TTAD_BANNER, onBannerEvent);
        }

        public void reqNextBanner()
        {
            // Requests the next banner at 640 by 100, taken from the fields above.
            _java.CallStatic("reqNextBanner", bannerWidth, bannerHeight);
        }

        Action<int> _bannerCallback;

        public void showBanner(Action<int> callback)
        {
            _bannerCallback = callback;
            // Shows the banner at left 0, with its top at the screen height captured at
            // construction.
            _java.CallStatic("showBanner", bannerLeft, bannerTop);
        }

        public void hideBannerExpress()
        {
            _java.CallStatic("hideBannerExpress");
            // A replacement banner is requested right after hiding, so the next showBanner follows
            // a request that has already been made.
            reqNextBanner();
        }
        private void onBannerEvent(string ekey, int code)
        {
            if (_bannerCallback == null) return;
            switch (ekey)
            {
                // Show and click map to the fixed values 0 and 1, while a render failure passes
                // the native code instead.
                case "onAdShow":
                    _bannerCallback.Invoke(0);
                    break;
                case "onAdClicked":
                    _bannerCallback.Invoke(1);
                    break;
                case "onRenderFail":
                    _bannerCallback.Invoke(code);
                    break;
                default:
                    break;
            }
        }
        //////////////////////////////////插屏//////////////////////////////////////////////////
        public void InitInterActive(string codeid)
        {
            // Unlike the other formats, this call also sends a width of 350 and a height of 0.
            _java.CallStatic("initInteractionExpress", SDKEventDef.TTAD_INTERACTIVE, codeid, 1, interActiveWidth, interActiveHeight);
            SDKEvent.AddEvent(SDKEventDef.TTAD_INTERACTIVE, onInterActiveEvent);
        }

        Action<int> _interactiveCallback;

        /// <summary>
        /// 显示插屏广告（代码位：interaction_expressID）
        /// </summary>
        public void showInteractionExpress(Action<int> callback)
        {
            // Replaces any previous interaction callback. Results arrive through
            // onInterActiveEvent.
            _interactiveCallback = callback;
            _java.CallStatic("showInteractionExpress");
        }

        private void onInterActiveEvent(string ekey, int code)
        {
            // Uses the same mapping as banner events: show gives 0, click gives 1, and a render
            // failure gives the native code.
            if (_interactiveCallback == null) return;
            switch (ekey)
            {
                case "onAdShow":
                    _interactiveCallback.Invoke(0);
                    break;
                case "onAdClicked":
                    _interactiveCallback.Invoke(1);
                    break;
                case "onRenderFail":
                    _interactiveCallback.Invoke(code);
                    break;
                default:
                    break;
            }
        }
        //////////////////////////////////feed//////////////////////////////////////////////////
        public void InitFeed(string codeid)
        {
            _java.CallStatic("initFeed", SDKEventDef.TTAD_FEED, codeid, 1);
            SDKEvent.AddEvent(SDKEventDef.TTAD_FEED, onFeedEvent);
        }
        Action<int> _feedCallback;
        public void showFeed(Action<int> callback)
        {
            _feedCallback = callback;
            // Feeds reuse the banner position rather than a position of their own.
            _java.CallStatic("showFeed", bannerLeft, bannerTop);
        }

        public void hideFeed()
        {
            _java.CallStatic("hideFeed");
            // Reloads right after hiding, in the same way hideBannerExpress requests a new banner.
            loadFeed();
        }
        public void loadFeed()
        {
            _java.CallStatic("loadFeed");
        }

        private void onFeedEvent(string ekey, int code)
        {
            // Feed events have no failure case here. Only show and click reach the callback, and
            // removal is consumed without calling it.
            if (_feedCallback == null) return;
            switch (ekey)
            {
                case "onAdShow":
                    _feedCallback.Invoke(0);
                    break;
                case "onAdClicked":
                    _feedCallback.Invoke(1);
                    break;
                case "onRemoved":
                    // 信息流被关闭
                    break;
                default:
                    break;
            }
        }
    }
}
