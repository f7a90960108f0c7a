/*
 * Holds one ITTproxy. init creates a TTAndroid bound to a fixed Java class and initialises its
 * banner slot with an empty code id; RewardVideo returns that proxy, which is null before init.
 */
using UnityEngine;
using UnityEngine.UI;

namespace sdk.ttad
{
    public class TTManager
    {
        private ITTproxy _proxy;
        public TTManager()
        {
        
        }
        public ITTproxy RewardVideo
        {
            get
            {
                return _proxy;
            }
        }

        ///ttunion
        public void init()
        {
            _proxy = new TTAndroid("com.dorvinor.CarMarket.ttunion.TTMain");

            if (_proxy != null)
            {
                _proxy.InitBanner("");
            }
        }
    }
}
