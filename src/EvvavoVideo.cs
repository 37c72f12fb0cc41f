/*
 * Sizes a video renderer container to the loaded clip's aspect ratio, times a uniform scale
 * factor. _currentLocalScale holds the unscaled shape, and each path (clearing the clip, load,
 * unload, scale change) sets localScale to that shape times _scale, so later scale changes keep
 * the aspect ratio.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using Evvavo.Public;
using Evvavo.Video;

namespace Evvavo.Types.EvvavoVideo_d5793fbcf1404f45bdcd1c7b228be325
{
    /// <summary>
    /// Видеопроигрыватель
    /// </summary>
    [ProtectComponent(typeof(Renderer))]
    [ProtectComponent(typeof(VideoPlayer))]
    public class EvvavoVideo : EvvavoVideoBase
    {
        /// <summary>
        /// Square default shape, restored whenever no video dimensions are available.
        /// </summary>
        private readonly Vector3 _containerLocalScale = new Vector3(1f, 1f, 0.001f);
        private Vector3 _currentLocalScale = new Vector3(1f, 1f, 0.001f);

        private bool _needPrepare;
        private bool _readyToPrepare;

        protected override void SetVideoClip(EvvavoVideoClip evvavoVideoClip)
        {
            // Reassigning the same clip returns early, so playback is not stopped.
            if (_evvavoVideoClip == evvavoVideoClip)
            {
                return;
            }

            StopAction();

            _evvavoVideoClip = evvavoVideoClip;

            if (_evvavoVideoClip == null)
            {
                _videoPlayer.CloseMedia();
                // With no clip there are no dimensions, so the square default is used.
                _currentLocalScale = _containerLocalScale;
                _rendererContainer.localScale = _currentLocalScale * _scale;
            }
        }

        protected override void OnLoaded()
        {
            var width = (int)_videoPlayer.VideoWidth;
            var height = (int)_videoPlayer.VideoHeight;
            // The longer side becomes 1, e.g. 1920x1080 gives (1, 0.5625, 0.001).
            var max = Mathf.Max(width, height);
            var widthScale = (float)width / max;
            var heightScale = (float)height / max;

            _currentLocalScale = new Vector3(widthScale, heightScale, 0.001f);
            _rendererContainer.localScale = _currentLocalScale * _scale;
        }

        protected override void OnUnloaded()
        {
            _currentLocalScale = _containerLocalScale;
            _rendererContainer.localScale = _currentLocalScale * _scale;
        }

        protected override void SetScale(float scale)
        {
            // Stored so that later load and unload results use the same factor.
            _scale = scale;
            _rendererContainer.localScale = _currentLocalScale * _scale;
        }
    }
}
