using UnityEngine.Video;

namespace Evvavo.Video
{
    /// <summary>
    /// The clip that the object plays.
    /// </summary>
    public class EvvavoVideoClip
    {
        public readonly VideoClip Clip;

        public EvvavoVideoClip(VideoClip clip)
        {
            Clip = clip;
        }
    }
}
