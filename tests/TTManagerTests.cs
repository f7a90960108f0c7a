using System;
using System.Collections.Generic;
using sdk.ttad;
using XLua;
using XLua.CSObjectWrap;
using Xunit;

namespace tests
{
    /// <summary>
    /// TTManager as a Lua script reaches it, through the wrap.
    /// </summary>
    public class TTManagerTests
    {
        /// <summary>
        /// Every test uses the same state and so the same translator stack, which Utils.Call clears
        /// on each call.
        /// </summary>
        static IntPtr L = new IntPtr(1);
        static Type type = typeof(TTManager);
        ITTproxy proxy;
        List<int> codes = new List<int>();

        public TTManagerTests()
        {
            Scene.Bridge();
            sdkttadTTManagerWrap.__Register(L);
            object manager = Utils.Call(L, type, null, type)[0];
            Utils.Call(L, type, "init", manager);
            proxy = (ITTproxy)Utils.Call(L, type, "RewardVideo", manager)[0];
            proxy.Init("appid", "userid", "fullid", "splashid", "bannerid", "feedid", "interactionid");
        }

        [Fact]
        public void BannerShownAfterReqNextBannerCallsBackZero()
        {
            proxy.reqNextBanner();
            proxy.showBanner(codes.Add);
            Assert.Equal(new[] { 0 }, codes);
        }

        [Fact]
        public void BannerBeforeReqNextBannerAndFullVideoBeforePreloadFail()
        {
            // The banner gives -1 before reqNextBanner, and the full video gives -1 before
            // preloadFullAds and 0 after.
            proxy.showBanner(codes.Add);
            proxy.InitFullScreen("fullid");
            proxy.showFullVideo(codes.Add);
            proxy.preloadFullAds();
            proxy.showFullVideo(codes.Add);
            Assert.Equal(new[] { -1, -1, 0 }, codes);
        }

        [Fact]
        public void FeedRemovedDoesNotCallBack()
        {
            proxy.InitFeed("feedid");
            proxy.loadFeed();
            proxy.showFeed(codes.Add);
            // hideFeed's onRemoved gives no callback, so only showFeed's 0 is recorded.
            proxy.hideFeed();
            Assert.Equal(new[] { 0 }, codes);
        }

        [Fact]
        public void ConstructorWithWrongCountOfArgumentsRaisesTheWrapsError()
        {
            // The type plus one more value makes two stack values, and the wrap's luaL_error
            // message comes back as the exception's.
            Exception err = Assert.ThrowsAny<Exception>(() => Utils.Call(L, type, null, type, "one too many"));
            Assert.Equal("invalid arguments to sdk.ttad.TTManager constructor!", err.Message);
        }
    }
}
