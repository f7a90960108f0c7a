using sdk;
using UnityEngine;
using Xunit;

// SDKEvent's handlers and the stand-ins' state are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// The scene's bridge object, made once as the Unity scene would.
    /// </summary>
    static class Scene
    {
        public static GameObject Bridge()
        {
            GameObject bridge = GameObject.Find("SDKMessageBridge");
            if (bridge == null)
            {
                bridge = new GameObject("SDKMessageBridge");
                bridge.AddComponent<SDKMessageBridge>();
            }
            return bridge;
        }

        public static void Send(string emsg, string ekey, int code)
        {
            Bridge().SendMessage("SdkTriger", "{\"emsg\":\"" + emsg + "\",\"ekey\":\"" + ekey + "\",\"code\":" + code + "}");
        }
    }
}
