using System.Collections.Generic;
using sdk;
using Xunit;

namespace tests
{
    public class RewardVideoTests
    {
        RewardVideoManager manager = new RewardVideoManager();
        List<int> codes = new List<int>();

        public RewardVideoTests()
        {
            Scene.Bridge();
        }

        /// <summary>
        /// Each frame passes 0.1 as the time step.
        /// </summary>
        void Frames(int count)
        {
            for (int frame = 0; frame < count; frame++)
                manager.UpdateQuene(0.1f);
        }

        [Fact]
        public void VideosLoadThroughTheQueueAndShowCallsBack()
        {
            manager.Init("ttappid", "gdtappid", 0);
            manager.AddVideo(1, "a", 2);
            manager.AddVideo(1, "b", 4);
            manager.StartQuene();
            // Six frames are enough for two codes, since the first poll comes on the third frame.
            Frames(6);
            Assert.Equal(2, manager.HasVideo());
            Assert.Equal(2, manager.GetGear(1, 3));
            manager.Show(codes.Add);
            manager.Show(codes.Add);
            manager.Show(codes.Add);
            // Each loaded video gives 0 on close, and the third Show finds none and gets -1.
            Assert.Equal(new[] { 0, 0, -1 }, codes);
        }

        [Fact]
        public void BeforeInitNothingAnswersAndAnOpenQueueCloses()
        {
            Assert.Equal(-1, manager.GetGear(1, 5));
            Assert.Equal(-1, manager.HasVideo());
            manager.Show(codes.Add);
            Assert.Empty(codes);
            // Starting the queue before Init leaves it unable to load the code added after Init.
            manager.StartQuene();
            Frames(3);
            manager.Init("ttappid", "gdtappid", 0);
            manager.AddVideo(1, "a", 2);
            Frames(3);
            Assert.Equal(0, manager.HasVideo());
        }

        [Fact]
        public void TheFirstPollComesOnTheThirdFrame()
        {
            manager.Init("ttappid", "gdtappid", 0);
            manager.AddVideo(1, "a", 2);
            manager.StartQuene();
            Frames(2);
            Assert.Equal(0, manager.HasVideo());
            Frames(1);
            Assert.Equal(1, manager.HasVideo());
        }

        [Fact]
        public void EventsBeforeTheFirstShowDoNotCallBack()
        {
            manager.Init("ttappid", "gdtappid", 0);
            manager.Show(codes.Add);
            // A second manager's Init registers under the same key and replaces the first handler.
            // The onClose then reaches a manager with no Show, so only the earlier -1 is recorded.
            new RewardVideoManager().Init("ttappid", "gdtappid", 0);
            Scene.Send(SDKEventDef.TTAD_REWARDVIDEO, "onClose", 0);
            Assert.Equal(new[] { -1 }, codes);
        }
    }
}
