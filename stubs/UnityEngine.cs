// Stand-in for Unity and TextMesh Pro.
namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// This stub only checks for null, while Unity's operator also returns false for a
		/// destroyed object.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;
	}
	public class MonoBehaviour : Object { }
	public class ScriptableObject : Object { }
	public class Sprite : Object { }
	public class SerializeField : System.Attribute { }
}
namespace UnityEngine.UI
{
	public class Image { public Sprite sprite; }
}
namespace TMPro
{
	public class TextMeshProUGUI { public string text; }
}
