/*
 * Declares a reward-video provider: setup, adding videos by type and level, gear lookup,
 * availability, showing with a result callback, and Update.
 */
using System;
using UnityEngine;

namespace sdk 
{
    public interface IRewardVideo
    {
        void Init(string ttappid, string gdtappid, long expirecd);
        void AddVideo(int type, string codeid, int codelv);
        int GetGear(int type, int lv);
        int HasVideo();
        void Show(System.Action<int> callback);
        bool Update();
    }
}
