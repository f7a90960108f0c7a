/*
 * Forwards reward-video calls from C# to static methods of a Java class through Unity's
 * AndroidJavaClass, and routes the events coming back through SDKEvent. Init must run first: it
 * passes the event key to the Java side and registers onRewardVideoEvent under that key. Show
 * stores the caller's callback, which the event handler later invokes with the event code, but
 * only on an error or a close.
 */
using System;
using AOT;
using UnityEngine;

namespace sdk
{
    class RewardVideoAndroid : IRewardVideo
    {
        /// <summary>
        /// Handle to the Java class named in the constructor; every public method forwards to a
        /// static method on it.
        /// </summary>
        private AndroidJavaClass _java;
        Action<int> _rewardVideoCallback;
        public RewardVideoAndroid(string fullyQualifiedClass)
        {
            _java = new AndroidJavaClass(fullyQualifiedClass);
        }

        public void Init(string ttappid, string gdtappid, long expirecd)
        {
            _java.CallStatic("Init", SDKEventDef.TTAD_REWARDVIDEO, ttappid, gdtappid, expirecd);
            SDKEvent.AddEvent(SDKEventDef.TTAD_REWARDVIDEO, onRewardVideoEvent);
        }

        public void AddVideo(int type, string codeid, int codelv)
        {
            _java.CallStatic("AddVideo", type, codeid, codelv);
        }

        public int GetGear(int type, int lv)
        {
            return _java.CallStatic<int>("GetGear", type, lv);
        }

        public int HasVideo()
        {
            return _java.CallStatic<int>("HasVideo");
        }

        /// <summary>
        /// The callback is stored before the Java call, so an event raised during Show already
        /// finds it; a later Show replaces it.
        /// </summary>
        public void Show(Action<int> callback)
        {
            _rewardVideoCallback = callback;
            _java.CallStatic("Show");
        }

        public bool Update()
        {
            return _java.CallStatic<bool>("Update");
        }

        /// <summary>
        /// Events that arrive before any Show are dropped. Of the listed keys, only onVideoError
        /// and onClose reach the callback, and the code is passed unchanged.
        /// </summary>
        private void onRewardVideoEvent(string ekey, int code)
        {
            if (_rewardVideoCallback == null)
                return;
            switch (ekey)
            {
                case "onRewardVideoAdLoad":
                    break;
                case "onRewardVideoCached":
                    break;
                case "onRewardVideoRenderError":
                    break;
                case "onRewardShow":
                    break;
                case "onVideoError":
                    _rewardVideoCallback?.Invoke(code);
                    break;
                case "onClose":
                    _rewardVideoCallback?.Invoke(code);
                    break;
                case "onVideoComplete":
                case "onReward":
                    break;
                case "onSkippedVideo":
                    break;
            }
        }
    }

}
