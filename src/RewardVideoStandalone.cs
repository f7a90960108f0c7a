/*
 * Implements IRewardVideo with no SDK behind it. Setup calls do nothing, queries return 0, Update
 * returns true so a polling queue ends on its first poll, and Show calls the callback at once with
 * code 0.
 */
using System;

namespace sdk
{
    class RewardVideoStandalone : IRewardVideo
    {
        private Action<int> _rewardVideoCallback;

        public RewardVideoStandalone(string fullyQualifiedClass)
        {
        }

        public void Init(string ttappid, string gdtappid, long expirecd)
        {
        }

        public void AddVideo(int type, string codeid, int codelv)
        {
        }

        public int GetGear(int type, int lv)
        {
            return 0;
        }

        public int HasVideo()
        {
            return 0;
        }

        public void Show(Action<int> callback)
        {
            callback?.Invoke(0);
        }
        
        public bool Update()
        {
            return true;
        }
    }

}
