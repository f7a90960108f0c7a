// Stand-in for the Java plugin's GDT ad class, which GDTAndroid calls: it only notes that the
// plugin has started.
using UnityEngine;

namespace Plugin
{
    public static class GDTMain
    {
        public static bool started;

        public static void Init()
        {
            started = true;
            Debug.LogFormat("GDT plugin started");
        }
    }
}
