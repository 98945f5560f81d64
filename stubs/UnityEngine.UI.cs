// Stand-in for Unity's UI package (namespace UnityEngine.UI): the buttons, toggle and text the scripts reach.
namespace UnityEngine.UI
{
	public class Selectable : MonoBehaviour { public bool interactable = true; }
	public class Button : Selectable {}
	public class Toggle : Selectable {}
	public class Text : MonoBehaviour { public string text; }
}
