/*
 * Turns each JSON string passed to SdkTriger into an SDKMessage, logs its emsg, ekey and code,
 * then forwards those three fields to SDKEvent.Triger.
 */
using UnityEngine;

namespace sdk
{
    public class SDKMessageBridge : MonoBehaviour
    {
        /// <summary>
        /// 消息入口
        /// </summary>
        public void SdkTriger(string jstr)
        {
            SDKMessage m = JsonUtility.FromJson<SDKMessage>(jstr);
            Debug.LogFormat("SdkTriger emsg:{0}  ekey:{1}  code:{2}", m.emsg, m.ekey, m.code);
            SDKEvent.Triger(m.emsg, m.ekey, m.code);
        }
    }
}
