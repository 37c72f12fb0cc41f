using UnityEngine.Video;

namespace Evvavo.Video
{
    /// <summary>
    /// The object's own handle on the engine's VideoPlayer.
    /// </summary>
    public class EvvavoVideoPlayer
    {
        public readonly VideoPlayer Player;

        public EvvavoVideoPlayer(VideoPlayer player)
        {
            Player = player;
        }

        public uint VideoWidth => Player.width;

        public uint VideoHeight => Player.height;

        /// <summary>
        /// Stops playback and lets go of the clip, which has to be loaded again.
        /// </summary>
        public void CloseMedia()
        {
            Player.Stop();
            Player.clip = null;
        }
    }
}
