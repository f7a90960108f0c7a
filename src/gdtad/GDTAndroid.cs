/*
 * Implements IGDTproxy on Android by binding to a Java class named at construction and forwarding
 * Init to that class's static Init.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace sdk.gdtad
{
    public class GDTAndroid : IGDTproxy
    {
        private AndroidJavaClass _java;
        public GDTAndroid(string fullyQualifiedClass)
        {
            _java = new AndroidJavaClass(fullyQualifiedClass);
        }

        public void Init()
        {
            _java.CallStatic("Init");
        }

        private Action<int> _rewardVideoCallback;

      
    }
}
