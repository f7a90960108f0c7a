/*
 * Wraps the reward-video proxy and adds a polling queue driven by a timer. Init creates the
 * Android-backed proxy. Before Init, each call returns a default instead of forwarding: -1 from
 * GetGear and HasVideo, and true from Update. StartQuene arms the queue, and UpdateQuene, fed
 * frame deltas, calls Update once per interval until it returns true, which ends the queue.
 */
using System;
using UnityEngine;

namespace sdk
{
    public class RewardVideoManager
    {
        private IRewardVideo _proxy;
        private bool queneOpen;
        /// <summary>
        /// Seconds between polls while the queue is open.
        /// </summary>
        private float interval = 0.2f;
        private float timer;

        public RewardVideoManager()
        {
        }
        public void Init(string ttappid, string gdtappid, long expirecd)
        {
            _proxy = new RewardVideoAndroid("com.dorvinor.CarMarket.rvideo.RewardVideoManager");
            _proxy?.Init(ttappid, gdtappid, expirecd);
        }

        public void AddVideo(int type, string codeid, int codelv)
        {
            if (_proxy == null)
                return;
            _proxy.AddVideo(type, codeid, codelv);
        }

        public int GetGear(int type, int lv)
        {
            if (_proxy == null)
                return -1;
            return _proxy.GetGear(type, lv);
        }

        public int HasVideo()
        {
            if (_proxy == null)
                return -1;
            return _proxy.HasVideo();
        }

        public void Show(Action<int> callback)
        {
            if (_proxy == null)
                return;
            _proxy.Show(callback);
        }

        public bool Update()
        {
            if (_proxy == null)
                return true;
            return _proxy.Update();
        }

        public void StartQuene()
        {
            queneOpen = true;
            timer = interval;
        }

        public void UpdateQuene(float dt)
        {
            if (queneOpen == false)
                return;
            timer -= dt;
            // Polls only once the timer drops below zero. With the 0.2 interval and 0.15-second
            // frames, the timer goes 0.05 and then -0.1, so the poll fires on the second frame and
            // the timer resets to 0.2.
            if (timer >= 0f)
                return;
            timer = interval;
            // A true result from the proxy means polling is finished; a false result keeps the
            // queue running for the next interval.
            if (Update())
            {
                EndQuene();
            }
        }

        public void EndQuene()
        {
            queneOpen = false;
            timer = interval;
        }
    }
}
