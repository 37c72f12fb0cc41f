using UnityEngine;

namespace Evvavo.Video
{
    public class EvvavoVideoTimeline : MonoBehaviour
    {
    }
}
