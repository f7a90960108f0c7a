// Stand-in for the Unity engine (UnityEngine): only what src/ and the start call. Unity is not
// on this machine; this lets the bridge's code run in a console.
using System;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogFormat(string format, params object[] args)
        {
            Console.WriteLine(format, args);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Console.Error.WriteLine(format, args);
        }
    }

    public class MonoBehaviour
    {
    }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }

    /// <summary>
    /// A fixed screen.
    /// </summary>
    public static class Screen
    {
        public static int height
        {
            get
            {
                return 1920;
            }
        }
    }
}

// Unity's namespaces that src/ imports and uses nothing of.
namespace UnityEngine.UI
{
}

namespace AOT
{
}
