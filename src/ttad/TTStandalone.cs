/*
 * Implements ITTproxy without any native calls. Init only logs its seven ids, and the Init*,
 * preload, load and hide methods do nothing. Every show method calls its callback synchronously
 * with 0 when one is given. Because no SDKEvent handlers are registered, no click, close or error
 * value ever reaches a callback.
 */
using System;
using UnityEngine;

namespace sdk.ttad
{
    internal class TTStandalone : ITTproxy {

        /// <summary>
        /// The class name argument is ignored.
        /// </summary>
        public TTStandalone(string fullyQualifiedClass)
        {
          
        }

        public void Init(string appid, string userid, string fullid, string splashid, string bannerid, string feedid, string interactionid)
        {
            Debug.LogFormat(@"Init appid:{0} userid:{1} fullid:{2} splashid:{3} bannerid:{4} feedid:{5} interactionid:{6}", appid, userid, fullid, splashid, bannerid, feedid, interactionid);
        }
        //////////////////////////////////BANNER//////////////////////////////////////////////////
        public void InitBanner(string codeid)
        {
        }

        //////////////////////////////////FEED//////////////////////////////////////////////////
        public void InitFeed(string codeid)
        {
        }

        //////////////////////////////////插屏//////////////////////////////////////////////////
        public void InitInterActive(string codeid)
        {
        }

        //////////////////////////////////全屏//////////////////////////////////////////////////
        public void InitFullScreen(string codeid)
        {
        }

        /// <summary>
        /// getGear and the methods down to showRewardVideo are not ITTproxy members, so they can be
        /// reached only through a TTStandalone reference. This overload returns true for any lv.
        /// </summary>
        public bool getGear(int lv)
        {
            return true;
        }

        /// <summary>
        /// Always returns 1.
        /// </summary>
        public int getGear()
        {
            return 1;
        }

        public void preloadAds()
        {
        }

        public void rewardVideoClear()
        {
        }

        /// <summary>
        /// addLvVideo and addDefaultVideo only log their arguments. Nothing is stored, so
        /// showRewardVideo does not depend on them.
        /// </summary>
        public void addLvVideo(int lv, string codeid, bool isload)
        {
            Debug.LogFormat("addLvVideo lv:{0} codeid:{1} isload:{2} ",lv,codeid,isload);
        }

        public void addDefaultVideo(int lv, string codeid,bool isload)
        {
            Debug.LogFormat("addDefaultVideo lv:{0} codeid:{1} isload:{2} ", lv, codeid, isload);
        }

        /// <summary>
        /// Ignores lv and reports 0 at once, whatever videos were added earlier.
        /// </summary>
        public void showRewardVideo(int lv, Action<int> callback)
        {
            if (callback != null)
            {
                callback.Invoke(0);
            }
        }

        public void preloadFullAds()
        {
        }

        /// <summary>
        /// Calls back before returning, whereas in TTAndroid the result arrives later through
        /// SDKEvent, so callers must handle a synchronous callback.
        /// </summary>
        public void showFullVideo(Action<int> callback)
        {
            if (callback != null)
            {
                callback.Invoke(0);
            }
        }

        public void reqNextBanner()
        {
        }

        /// <summary>
        /// The 0 here matches the value TTAndroid sends for a banner onAdShow.
        /// </summary>
        public void showBanner(Action<int> callback)
        {
            if (callback != null)
            {
                callback.Invoke(0);
            }
        }

        public void hideBannerExpress()
        {
        }

        public void showInteractionExpress(Action<int> callback)
        {
            if (callback != null)
            {
                callback.Invoke(0);
            }
        }

        public void showFeed(Action<int> callback)
        {
            if (callback != null)
            {
                callback.Invoke(0);
            }
        }

        public void hideFeed()
        {
        }

        public void loadFeed()
        {
        }
    }
}
