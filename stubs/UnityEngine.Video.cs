// Stand-in for the Unity engine's video module (UnityEngine.Video): a clip is only its size and
// length, and the player decodes nothing; it prepares in a frame and advances its time as the
// host's frames pass.
using System.Collections.Generic;

namespace UnityEngine.Video
{
    /// <summary>
    /// An imported clip; the host gives its size and length.
    /// </summary>
    public class VideoClip : Object
    {
        public VideoClip(uint width, uint height, double length)
        {
            this.width = width;
            this.height = height;
            this.length = length;
        }

        public uint width { get; }

        public uint height { get; }

        public double length { get; }
    }

    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        private readonly Dictionary<ushort, float> _volumes = new Dictionary<ushort, float>();
        private VideoClip _clip;
        private bool _preparing;

        public VideoPlayer()
        {
            EngineLoop.Players.Add(this);
        }

        public event EventHandler prepareCompleted;

        public event EventHandler loopPointReached;

        /// <summary>
        /// Another clip has to be prepared again.
        /// </summary>
        public VideoClip clip
        {
            get { return _clip; }
            set
            {
                if (_clip != value)
                {
                    _clip = value;
                    isPrepared = false;
                    _preparing = false;
                }
            }
        }

        public bool isPrepared { get; private set; }

        public bool isPlaying { get; private set; }

        public bool isPaused { get; private set; }

        public bool isLooping { get; set; }

        public float playbackSpeed { get; set; } = 1f;

        public double time { get; set; }

        public double length => isPrepared ? _clip.length : 0;

        public uint width => isPrepared ? _clip.width : 0;

        public uint height => isPrepared ? _clip.height : 0;

        public void Prepare()
        {
            _preparing = _clip != null;
        }

        public void Play()
        {
            if (isPrepared)
            {
                isPlaying = true;
                isPaused = false;
            }
        }

        public void Pause()
        {
            if (isPlaying)
            {
                isPlaying = false;
                isPaused = true;
            }
        }

        public void Stop()
        {
            isPlaying = false;
            isPaused = false;
            time = 0;
        }

        public float GetDirectAudioVolume(ushort trackIndex)
        {
            return _volumes.TryGetValue(trackIndex, out var volume) ? volume : 1f;
        }

        public void SetDirectAudioVolume(ushort trackIndex, float volume)
        {
            _volumes[trackIndex] = volume;
        }

        /// <summary>
        /// A frame: preparing ends, or playing time advances; at the clip's end the player starts
        /// again when looping and otherwise stays at the end, no longer playing.
        /// </summary>
        internal void Step(float deltaTime)
        {
            if (_preparing)
            {
                _preparing = false;
                isPrepared = true;
                prepareCompleted?.Invoke(this);
                return;
            }
            if (!isPlaying)
            {
                return;
            }
            time += deltaTime * playbackSpeed;
            if (time < length)
            {
                return;
            }
            if (isLooping)
            {
                time -= length;
            }
            else
            {
                time = length;
                isPlaying = false;
            }
            loopPointReached?.Invoke(this);
        }
    }
}
