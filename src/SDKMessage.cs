using System;

namespace sdk
{
    /// <summary>
    /// The plugin's message, as SDKMessageBridge.SdkTriger parses it.
    /// </summary>
    [Serializable]
    public class SDKMessage
    {
        public string emsg;
        public string ekey;
        public int code;
    }
}
