// Stand-in for the Java plugin's way back to Unity: UnitySendMessage of the event's JSON
// {emsg, ekey, code} to SdkTriger of the GameObject named "SDKMessageBridge", delivered at once.
using Newtonsoft.Json;
using UnityEngine;

namespace Plugin
{
    static class UnityPlayer
    {
        public static void Post(string key, string ekey, int code)
        {
            string json = JsonConvert.SerializeObject(new { emsg = key, ekey = ekey, code = code });
            GameObject.Find("SDKMessageBridge")?.SendMessage("SdkTriger", json);
        }
    }
}
