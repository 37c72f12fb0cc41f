// Stand-ins for the engine's packages that the object's prefab uses: uGUI (UnityEngine.UI and
// the pointer click of UnityEngine.EventSystems), TextMesh Pro (TMPro) and Netcode for
// GameObjects (Unity.Netcode). Components with no members; nothing is drawn or sent.
namespace UnityEngine.UI
{
    public class CanvasScaler : MonoBehaviour
    {
    }

    public class GraphicRaycaster : MonoBehaviour
    {
    }

    public class Image : MonoBehaviour
    {
    }

    public class Slider : MonoBehaviour
    {
    }

    public class LayoutElement : MonoBehaviour
    {
    }

    public class HorizontalLayoutGroup : MonoBehaviour
    {
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }

    public class PointerEventData
    {
        public PointerEventData(EventSystem eventSystem)
        {
        }
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour
    {
    }
}

namespace Unity.Netcode
{
    public class NetworkObject : UnityEngine.MonoBehaviour
    {
    }
}
