using Evvavo.Example;
using Evvavo.Video;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

namespace Evvavo.Tests
{
    /// <summary>
    /// The wrapper's jobs on the object as the example host builds it, with the engine's frames
    /// advanced as the host advances them.
    /// </summary>
    public class VideoJobsTests
    {
        private readonly VideoHost _host = new VideoHost();

        public VideoJobsTests()
        {
            _host.Wrapper.EvvavoVideo_0.VideoClip = new EvvavoVideoClip(new VideoClip(1920, 1080, 4));
        }

        [Fact]
        public void PlayLoadsAndPlays()
        {
            _host.RunToEnd(_host.Wrapper.LoadAndPlay());
            EngineLoop.Run(1f);

            Assert.True(_host.Wrapper.IsPlaying());
            Assert.Equal(4.0, _host.Wrapper.Length);
            Assert.Equal(1.0, _host.Wrapper.CurrentTime);
        }
    }
}
