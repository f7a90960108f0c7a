// Stand-in for the Java plugin's reward-video class, which RewardVideoAndroid calls. Ad services
// are not rebuilt: queued codes load one a poll, and Show plays a loaded one with no ad.
using System.Collections.Generic;

namespace Plugin
{
    public static class RewardVideoManager
    {
        class Video
        {
            public int type;
            public string codeid;
            public int codelv;
        }

        static string key;
        static Queue<Video> queued = new Queue<Video>();
        static List<Video> loaded = new List<Video>();

        public static void Init(string eventKey, string ttappid, string gdtappid, long expirecd)
        {
            key = eventKey;
            queued.Clear();
            loaded.Clear();
        }

        public static void AddVideo(int type, string codeid, int codelv)
        {
            queued.Enqueue(new Video { type = type, codeid = codeid, codelv = codelv });
        }

        /// <summary>
        /// Loads one queued code; true once none is left to load.
        /// </summary>
        public static bool Update()
        {
            if (queued.Count > 0)
                loaded.Add(queued.Dequeue());
            return queued.Count == 0;
        }

        public static int HasVideo()
        {
            return loaded.Count;
        }

        /// <summary>
        /// The highest level among the loaded codes of that type that is not above lv, or 0.
        /// </summary>
        public static int GetGear(int type, int lv)
        {
            int gear = 0;
            foreach (Video video in loaded)
            {
                if (video.type == type && video.codelv <= lv && video.codelv > gear)
                    gear = video.codelv;
            }
            return gear;
        }

        public static void Show()
        {
            if (loaded.Count == 0)
            {
                UnityPlayer.Post(key, "onVideoError", -1);
                return;
            }
            loaded.RemoveAt(0);
            UnityPlayer.Post(key, "onRewardShow", 0);
            UnityPlayer.Post(key, "onReward", 0);
            UnityPlayer.Post(key, "onClose", 0);
        }
    }
}
