using UnityEngine;

namespace Evvavo.Video
{
    /// <summary>
    /// Sits on the player's object, which holds the screen and the controls.
    /// </summary>
    public class EvvavoVideoUI : MonoBehaviour
    {
        public delegate void EvvavoVideo360Event();

        public event EvvavoVideo360Event CloseButtonPressed;

        public void ShowPlayer()
        {
            gameObject.SetActive(true);
        }

        public void HidePlayer()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// The player's prefab connects its close button's press to this.
        /// </summary>
        public void OnCloseButtonPressed()
        {
            CloseButtonPressed?.Invoke();
        }
    }
}
