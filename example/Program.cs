using System;
using sdk;
using sdk.gdtad;
using sdk.ttad;
using UnityEngine;
using XLua;
using XLua.CSObjectWrap;

namespace example
{
    /// <summary>
    /// Does the host's part: the Unity scene's bridge object, the plugin's messages sent to it, and
    /// the calls that the game's code and its Lua scripts make.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // The scene holds the bridge; the plugin's UnitySendMessage reaches it by name.
            new GameObject("SDKMessageBridge").AddComponent<SDKMessageBridge>();

            Console.WriteLine("== Events");
            // The handler is keyed by the message's emsg, so the next two messages reach it and
            // the "NOBODY" one finds no handler and prints nothing.
            SDKEvent.AddEvent("DEMO", (ekey, code) => Console.WriteLine("handler got ekey:{0} code:{1}", ekey, code));
            Send("{\"emsg\":\"DEMO\",\"ekey\":\"onAdShow\",\"code\":0}");
            Send("{\"emsg\":\"DEMO\",\"ekey\":\"onRenderFail\",\"code\":3}");
            Send("{\"emsg\":\"NOBODY\",\"ekey\":\"onAdShow\",\"code\":0}");

            Console.WriteLine("== Reward video");
            RewardVideoManager rewardVideo = new RewardVideoManager();
            // Before Init, the tests expect -1 from both calls.
            Console.WriteLine("before Init: GetGear {0} HasVideo {1}", rewardVideo.GetGear(1, 5), rewardVideo.HasVideo());
            rewardVideo.Init("ttappid", "gdtappid", 0);
            rewardVideo.AddVideo(1, "code-lv2", 2);
            rewardVideo.AddVideo(1, "code-lv4", 4);
            rewardVideo.StartQuene();
            int loaded = 0;
            // The loop stops once both codes are loaded or after 30 frames, so a queue that never
            // loads cannot spin forever.
            for (int frame = 1; loaded < 2 && frame <= 30; frame++)
            {
                rewardVideo.UpdateQuene(0.1f);
                // A line prints only when the loaded count changes.
                if (rewardVideo.HasVideo() != loaded)
                {
                    loaded = rewardVideo.HasVideo();
                    Console.WriteLine("frame {0}: {1} videos loaded", frame, loaded);
                }
            }
            Console.WriteLine("HasVideo {0} GetGear(1, 3) {1} GetGear(1, 5) {2}", rewardVideo.HasVideo(), rewardVideo.GetGear(1, 3), rewardVideo.GetGear(1, 5));
            // Two videos are loaded, so shows 1 and 2 each call back 0 from onClose, and show 3
            // finds none and calls back -1 from onVideoError.
            for (int show = 1; show <= 3; show++)
            {
                rewardVideo.Show(Print("reward video show " + show));
            }

            Console.WriteLine("== GDT");
            GDTManager gdt = new GDTManager();
            gdt.init();
            Console.WriteLine("GDT RewardVideo: {0}", gdt.RewardVideo);

            Console.WriteLine("== TT through the xLua wrap");
            // The pointer is only a key that picks one translator's stack.
            IntPtr L = new IntPtr(1);
            Type type = typeof(TTManager);
            // Registration fills the creator and function tables that Utils.Call looks up, so it
            // must come before the first Call.
            sdkttadTTManagerWrap.__Register(L);
            // A null name calls the creator; the type fills the first stack slot, where Lua puts
            // the class on a constructor call.
            object manager = Utils.Call(L, type, null, type)[0];
            Utils.Call(L, type, "init", manager);
            ITTproxy proxy = (ITTproxy)Utils.Call(L, type, "RewardVideo", manager)[0];
            proxy.Init("appid", "userid", "fullid", "splashid", "bannerid", "feedid", "interactionid");
            // No banner has been requested yet, so this calls back -1 and the one after
            // reqNextBanner calls back 0.
            proxy.showBanner(Print("banner before reqNextBanner"));
            proxy.reqNextBanner();
            proxy.showBanner(Print("banner"));
            proxy.hideBannerExpress();
            proxy.InitInterActive("interactionid");
            proxy.showInteractionExpress(Print("interactive"));
            proxy.InitFeed("feedid");
            proxy.loadFeed();
            proxy.showFeed(Print("feed"));
            proxy.hideFeed();
            proxy.InitFullScreen("fullid");
            // The first show fails with -1; after preloadFullAds the show gives 0 and uses up the
            // preload.
            proxy.showFullVideo(Print("full video before preloadFullAds"));
            proxy.preloadFullAds();
            proxy.showFullVideo(Print("full video"));
            try
            {
                // The extra argument makes two stack values, which the wrap rejects with
                // luaL_error, thrown here as an Exception.
                Utils.Call(L, type, null, type, "one too many");
            }
            catch (Exception err)
            {
                Console.WriteLine("wrong constructor call: {0}", err.Message);
            }
        }

        /// <summary>
        /// Plays the plugin's UnitySendMessage by finding the bridge by name.
        /// </summary>
        static void Send(string json)
        {
            GameObject.Find("SDKMessageBridge").SendMessage("SdkTriger", json);
        }

        /// <summary>
        /// Labels each callback with the call it answers.
        /// </summary>
        static Action<int> Print(string what)
        {
            return code => Console.WriteLine("{0} callback code:{1}", what, code);
        }
    }
}
