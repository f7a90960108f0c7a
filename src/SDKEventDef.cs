/*
 * Holds the string keys used to register and trigger SDKEvent handlers; each value equals its
 * field name, and RewardVideoAndroid uses TTAD_REWARDVIDEO.
 */
namespace sdk
{
    public class SDKEventDef
    {
        public static string TTAD_REWARDVIDEO = "TTAD_REWARDVIDEO";
        public static string TTAD_FULLVIDEO = "TTAD_FULLVIDEO";
        public static string TTAD_BANNER = "TTAD_BANNER";
        public static string TTAD_INTERACTIVE = "TTAD_INTERACTIVE";
        public static string TTAD_FEED = "TTAD_FEED";
        public static string GDTAD_REWARDVIDEO = "GDTAD_REWARDVIDEO";
    }
}
