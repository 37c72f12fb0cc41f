/*
 * Drives the wrapper that the example host builds, through its load, play, pause, stop, seek,
 * loop, setter, UI and clip members, and checks its state queries, the player component and the
 * screen renderer's scale. Time passes only when a test calls EngineLoop, either one frame with
 * RunFrame or a span of seconds with Run, so loading and playback move only at those points. xUnit
 * makes a new instance for each test, so each one starts with its own host and clip.
 */
using System.Collections.Generic;
using Evvavo.Example;
using Evvavo.Video;
using UnityEngine;
using UnityEngine.EventSystems;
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
        /// <summary>
        /// The Length of 4.0 asserted later matches the third argument, and 1920 by 1080 gives the
        /// 16:9 screen most tests expect.
        /// </summary>
        private readonly EvvavoVideoClip _clip = new EvvavoVideoClip(new VideoClip(1920, 1080, 4));

        public VideoJobsTests()
        {
            // Assigning the clip here means every test starts with a clip on the video, but not
            // yet loaded.
            _host.Wrapper.EvvavoVideo_0.VideoClip = _clip;
        }

        private VideoPlayer Player => _host.Wrapper.EvvavoVideo_0.GetComponent<VideoPlayer>();

        /// <summary>
        /// The true argument also finds the renderer when it is inactive, such as after an unload.
        /// </summary>
        private Vector3 Screen => _host.Wrapper.EvvavoVideo_0.GetComponentInChildren<Renderer>(true).transform.localScale;

        private void AssertScreen(float x, float y, float z)
        {
            // The tuple is compared exactly, so each expected scale must be a value that float
            // math produces exactly.
            Assert.Equal((x, y, z), (Screen.x, Screen.y, Screen.z));
        }

        private void Play()
        {
            // The coroutine runs to its end, so a test continues with the video loaded and
            // playing.
            _host.RunToEnd(_host.Wrapper.LoadAndPlay());
        }

        [Fact]
        public void LoadVideoLoadsUntilTheNextFrameThenFitsTheScreen()
        {
            _host.Wrapper.LoadVideo();
            Assert.True(_host.Wrapper.IsLoading());

            // Loading finishes only when a frame runs, and then the height is fitted to 1080 /
            // 1920 = 0.5625 of the width.
            EngineLoop.RunFrame();

            Assert.False(_host.Wrapper.IsLoading());
            AssertScreen(1f, 0.5625f, 0.001f);
        }

        [Fact]
        public void UnloadVideoClosesTheMediaAndSquaresTheScreen()
        {
            Play();

            _host.Wrapper.UnloadVideo();

            Assert.True(_host.Wrapper.IsStopped());
            Assert.Null(Player.clip);
            AssertScreen(1f, 1f, 0.001f);
        }

        [Fact]
        public void PlayOnAVideoNotLoadedLoadsItFirstAndWaits()
        {
            // The coroutine is only started, not run to its end, so play waits on the load that
            // finishes in the next frame.
            _host.Wrapper.EvvavoObjectDescriptor.StartCoroutine(_host.Wrapper.LoadAndPlay());
            Assert.True(_host.Wrapper.IsLoading());
            Assert.False(_host.Wrapper.IsPlaying());

            EngineLoop.RunFrame();

            Assert.True(_host.Wrapper.IsPlaying());
            AssertScreen(1f, 0.5625f, 0.001f);
        }

        [Fact]
        public void PlayPauseAndStop()
        {
            Play();
            EngineLoop.Run(1f);
            Assert.True(_host.Wrapper.IsPlaying());

            _host.RunToEnd(_host.Wrapper.Pause());
            // The second second passes while paused, so the time stays at the 1.0 reached before
            // the pause.
            EngineLoop.Run(1f);
            Assert.True(_host.Wrapper.IsPaused());
            Assert.Equal(1.0, _host.Wrapper.CurrentTime);

            _host.RunToEnd(_host.Wrapper.Stop());
            Assert.True(_host.Wrapper.IsStopped());
            Assert.Equal(0.0, _host.Wrapper.CurrentTime);
        }

        [Fact]
        public void PlayFromMovesThePlaybackPosition()
        {
            Play();

            _host.Wrapper.Seek("2.5");
            // The seek lands at 2.5, and half a second of playback brings it to 3.0.
            EngineLoop.Run(0.5f);

            Assert.Equal(3.0, _host.Wrapper.CurrentTime);
            Assert.Equal(4.0, _host.Wrapper.Length);
        }

        [Fact]
        public void ScaleSpeedAndVolumeReachTheScreenAndThePlayer()
        {
            Play();

            _host.Wrapper.ScaleSetter = 2;
            _host.Wrapper.SpeedSetter = "1.5";
            _host.Wrapper.VolumeSetter = 0.25;

            // Scale 2 doubles every axis of the fitted screen: 1 to 2, 0.5625 to 1.125 and 0.001
            // to 0.002.
            AssertScreen(2f, 1.125f, 0.002f);
            Assert.Equal(1.5f, Player.playbackSpeed);
            Assert.Equal(0.25f, Player.GetDirectAudioVolume(0));
        }

        [Fact]
        public void PlaybackWasEndedWhenTheClipEndsThenTheVideoStops()
        {
            var ended = 0;
            _host.Wrapper.OnComplete += () => ended++;
            Play();

            // Four seconds reach the end of the 4-second clip, so OnComplete fires once and the
            // video is stopped and rewound.
            EngineLoop.Run(4f);

            Assert.Equal(1, ended);
            Assert.True(_host.Wrapper.IsStopped());
            Assert.Equal(0.0, _host.Wrapper.CurrentTime);
        }

        [Fact]
        public void PlaybackSetFromItsKeyTextLoopsPastTheEnd()
        {
            var ended = 0;
            _host.Wrapper.OnComplete += () => ended++;
            // The setter takes the full text of the enum member, and reading it back gives the
            // enum value.
            _host.Wrapper.SetLoopBehaviour = "Evvavo.Video.EvvavoVideoBase.LoopBehaviourOptions.Looped";
            Play();

            // Five seconds pass the 4-second end once, which fires OnComplete once and wraps
            // playback to 1.0.
            EngineLoop.Run(5f);

            Assert.Equal(EvvavoVideoBase.LoopBehaviourOptions.Looped, _host.Wrapper.SetLoopBehaviour);
            Assert.Equal(1, ended);
            Assert.True(_host.Wrapper.IsPlaying());
            Assert.Equal(1.0, _host.Wrapper.CurrentTime);
        }

        [Fact]
        public void ShowAndHidePlayer()
        {
            _host.Wrapper.EvvavoVideo360UI_0_HidePlayer();
            Assert.False(_host.Wrapper.EvvavoVideo360UI_0.gameObject.activeSelf);

            _host.Wrapper.EvvavoVideo360UI_0_ShowPlayer();
            Assert.True(_host.Wrapper.EvvavoVideo360UI_0.gameObject.activeSelf);
        }

        [Fact]
        public void CloseButtonPressedWhenAUserPressesTheCloseButton()
        {
            var pressed = 0;
            _host.Wrapper.EvvavoVideo360UI_0_CloseButtonPressed += () => pressed++;

            _host.Wrapper.EvvavoVideo360UIButton_0.OnPointerClick(new PointerEventData(null));

            Assert.Equal(1, pressed);
        }

        [Fact]
        public void ClipFromTheInspector()
        {
            Play();
            // Assigning the clip that is already set keeps playing, while a different clip stops
            // the video.
            _host.Wrapper.EvvavoVideo_0.VideoClip = _clip;
            Assert.True(_host.Wrapper.IsPlaying());

            _host.Wrapper.EvvavoVideo_0.VideoClip = new EvvavoVideoClip(new VideoClip(1080, 1920, 2));
            Assert.True(_host.Wrapper.IsStopped());
            Play();
            // A portrait clip of 1080 by 1920 fits the width instead: 1080 / 1920 = 0.5625 with a
            // height of 1.
            AssertScreen(0.5625f, 1f, 0.001f);

            _host.Wrapper.EvvavoVideo_0.VideoClip = null;
            Assert.Null(Player.clip);
            AssertScreen(1f, 1f, 0.001f);
        }

        [Fact]
        public void AValueThatCannotBeConvertedIsLoggedAndChangesNothing()
        {
            var logged = new List<string>();
            Application.logMessageReceived += (condition, stackTrace, type) => logged.Add(condition);
            Play();

            _host.Wrapper.ScaleSetter = "big";
            _host.Wrapper.Seek("soon");

            // Each bad value logs one message naming the member it was given to, in call order,
            // while the scale and the time stay as they were.
            Assert.Equal(2, logged.Count);
            Assert.Contains("ScaleSetter", logged[0]);
            Assert.Contains("Seek", logged[1]);
            AssertScreen(1f, 0.5625f, 0.001f);
            Assert.Equal(0.0, _host.Wrapper.CurrentTime);
        }
    }
}
