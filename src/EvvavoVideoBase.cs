using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Video;

namespace Evvavo.Video
{
    /// <summary>
    /// Plays the object's clip on its VideoPlayer and scales the screen that holds its Renderer;
    /// a subclass fits that screen to the clip.
    /// </summary>
    public abstract class EvvavoVideoBase : EvvavoObject
    {
        public enum LoopBehaviourOptions
        {
            Looped,
            NotLooped
        }

        protected EvvavoVideoClip _evvavoVideoClip;
        protected EvvavoVideoPlayer _videoPlayer;
        protected Transform _rendererContainer;
        protected float _scale = 1f;

        public event Action OnComplete;

        /// <summary>
        /// The clip that the platform sets from the object's inspector.
        /// </summary>
        public EvvavoVideoClip VideoClip
        {
            set { SetVideoClip(value); }
        }

        public float ScaleSetter
        {
            set { SetScale(value); }
        }

        public float SpeedSetter
        {
            set { _videoPlayer.Player.playbackSpeed = value; }
        }

        public float VolumeSetter
        {
            set { _videoPlayer.Player.SetDirectAudioVolume(0, value); }
        }

        public LoopBehaviourOptions SetLoopBehaviour
        {
            get { return _videoPlayer.Player.isLooping ? LoopBehaviourOptions.Looped : LoopBehaviourOptions.NotLooped; }
            set { _videoPlayer.Player.isLooping = value == LoopBehaviourOptions.Looped; }
        }

        public double Length => _videoPlayer.Player.length;

        public double CurrentTime => _videoPlayer.Player.time;

        public bool IsPlaying()
        {
            return _videoPlayer.Player.isPlaying;
        }

        public bool IsPaused()
        {
            return _videoPlayer.Player.isPaused;
        }

        public bool IsStopped()
        {
            return !IsPlaying() && !IsPaused();
        }

        /// <summary>
        /// True from LoadVideo until the player is prepared.
        /// </summary>
        public bool IsLoading()
        {
            return _videoPlayer.Player.clip != null && !_videoPlayer.Player.isPrepared;
        }

        /// <summary>
        /// Loads the object's clip first when it is not the one prepared, and waits for it.
        /// </summary>
        public IEnumerator LoadAndPlay()
        {
            var player = _videoPlayer.Player;
            if (!player.isPrepared || player.clip != _evvavoVideoClip.Clip)
            {
                LoadVideo();
            }
            while (IsLoading())
            {
                yield return null;
            }
            player.Play();
        }

        public IEnumerator Pause()
        {
            _videoPlayer.Player.Pause();
            yield break;
        }

        public IEnumerator Stop()
        {
            StopAction();
            yield break;
        }

        /// <summary>
        /// OnLoaded follows when the player is prepared.
        /// </summary>
        public void LoadVideo()
        {
            _videoPlayer.Player.clip = _evvavoVideoClip.Clip;
            _videoPlayer.Player.Prepare();
        }

        public void UnloadVideo()
        {
            _videoPlayer.CloseMedia();
            OnUnloaded();
        }

        public void Seek(double position)
        {
            _videoPlayer.Player.time = position;
        }

        protected abstract void SetVideoClip(EvvavoVideoClip evvavoVideoClip);

        protected abstract void OnLoaded();

        protected abstract void OnUnloaded();

        protected abstract void SetScale(float scale);

        /// <summary>
        /// Stops playback and returns to the start.
        /// </summary>
        protected void StopAction()
        {
            _videoPlayer.Player.Stop();
        }

        private void Awake()
        {
            var player = GetComponent<VideoPlayer>();
            _videoPlayer = new EvvavoVideoPlayer(player);
            _rendererContainer = GetComponentInChildren<Renderer>(true).transform;
            player.prepareCompleted += source => OnLoaded();
            player.loopPointReached += OnLoopPointReached;
        }

        private void OnLoopPointReached(VideoPlayer source)
        {
            if (!source.isLooping)
            {
                StopAction();
            }
            OnComplete?.Invoke();
        }
    }
}
