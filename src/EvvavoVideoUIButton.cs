using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Evvavo.Video
{
    /// <summary>
    /// A button of the player; its prefab connects Pressed to what the button does.
    /// </summary>
    public class EvvavoVideoUIButton : MonoBehaviour, IPointerClickHandler
    {
        public event Action Pressed;

        public void OnPointerClick(PointerEventData eventData)
        {
            Pressed?.Invoke();
        }
    }
}
