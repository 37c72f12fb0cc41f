using UnityEngine;

namespace Evvavo.Video
{
    public class NetworkEvvavoVideoBase : MonoBehaviour
    {
    }
}
