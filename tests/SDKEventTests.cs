/*
 * Tests SDKEvent's table of handlers keyed by message name. It covers delivery through the
 * bridge's SdkTriger, replacement by a second AddEvent, and removal by RemoveEvent, Clear and
 * Init. It also checks that an unknown key or a throwing handler raises nothing to the caller.
 */
using System;
using System.Collections.Generic;
using sdk;
using Xunit;

namespace tests
{
    public class SDKEventTests
    {
        List<string> got = new List<string>();

        void Handler(string ekey, int code)
        {
            got.Add(ekey + ":" + code);
        }

        [Fact]
        public void MessageSentToTheBridgeReachesTheHandler()
        {
            SDKEvent.AddEvent("KEY", Handler);
            // Scene.Send builds JSON, so this goes through the bridge's parsing as a plugin
            // message would.
            Scene.Send("KEY", "onAdShow", 7);
            Assert.Equal(new[] { "onAdShow:7" }, got);
        }

        [Fact]
        public void AddEventReplacesTheHandlerUnderAKey()
        {
            SDKEvent.AddEvent("KEY", (ekey, code) => got.Add("first"));
            SDKEvent.AddEvent("KEY", Handler);
            SDKEvent.Triger("KEY", "onClose", 0);
            Assert.Equal(new[] { "onClose:0" }, got);
        }

        [Fact]
        public void RemoveEventClearAndInitDropTheHandler()
        {
            // Each way of dropping gets its own AddEvent first, so got stays empty only if all
            // three drop the handler.
            foreach (Action drop in new Action[] { () => SDKEvent.RemoveEvent("KEY"), SDKEvent.Clear, SDKEvent.Init })
            {
                SDKEvent.AddEvent("KEY", Handler);
                drop();
                SDKEvent.Triger("KEY", "onClose", 0);
            }
            Assert.Empty(got);
        }

        [Fact]
        public void UnknownKeyAndThrowingHandlerDoNotThrow()
        {
            // The test has no Assert; it passes as long as neither call throws.
            SDKEvent.Triger("NOBODY", "onClose", 0);
            SDKEvent.AddEvent("KEY", (ekey, code) => throw new InvalidOperationException());
            SDKEvent.Triger("KEY", "onClose", 0);
        }
    }
}
