/*
 * Static registry that maps an event key to a single handler taking an event name and a code.
 * Triger looks up the key and calls the handler registered with AddEvent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace sdk
{
    public class SDKEvent
    {
        static Dictionary<string, Action<string, int>> dic = new Dictionary<string, Action<string, int>>();
        public static void Init()
        {
            dic = new Dictionary<string, Action<string, int>>();
        }

        public static void AddEvent(string key, Action<string, int> action)
        {
            // One handler per key: adding under an existing key replaces the earlier handler
            // instead of throwing on the duplicate.
            if (dic.ContainsKey(key))
                dic.Remove(key);
            dic.Add(key, action);
        }

        public static void RemoveEvent(string key)
        {
            dic.Remove(key);
        }

        public static void Triger(string key, string ekey, int code)
        {
            // Unknown keys are ignored. Exceptions thrown by the handler are caught and only their
            // stack trace is logged, so they never reach the caller of Triger.
            if (!dic.ContainsKey(key))
                return;
            try
            {
                dic[key].Invoke(ekey, code);
            }
            catch (Exception err)
            {
                Debug.LogErrorFormat("SDKEvent.Triger  : {0}", err.StackTrace);
            }
        }

        public static void Clear()
        {
            dic.Clear();
        }
    }
}
