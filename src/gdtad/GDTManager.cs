/*
 * Holds one IGDTproxy. init creates a GDTAndroid bound to a fixed Java class and calls its Init;
 * RewardVideo returns that proxy, which is null before init.
 */
using UnityEngine;
using UnityEngine.UI;

namespace sdk.gdtad
{
    public class GDTManager
    {
        private IGDTproxy _proxy;
        public GDTManager()
        {
          
        }
        public IGDTproxy RewardVideo
        {
            get
            {
                return _proxy;
            }
        }

        ///ttunion
        public void init()
        {
                _proxy = new GDTAndroid("com.dorvinor.CarMarket.gdtad.GDTMain");

            if (_proxy != null)
            {
                _proxy.Init();
            }
        }
    }
}
