// A plain stand-in for the Unity engine: only the members the scripts use.
namespace UnityEngine {
	public class Transform : System.Collections.Generic.List<object> {
		public T GetComponent<T>() {
			return (T)Find(c => c is T);
		}
	}

	public class MonoBehaviour {
		public Transform transform = new Transform();

		/// <summary>
		/// Calls only a non-public method of this object and throws if there is none; Unity calls
		/// it on every script of the GameObject and logs an error when no script has it.
		/// </summary>
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
		}
	}

	public static class Time {
		/// <summary>
		/// Writable here; Unity's is read-only and set by the engine.
		/// </summary>
		public static float deltaTime;
	}
}

namespace UnityEngine.UI {
	public class Button : MonoBehaviour {
		public bool interactable = true;
	}
}

namespace UnityEngine.EventSystems {
	public interface IEventSystemHandler {}
	public interface IPointerDownHandler {}
	public interface IPointerUpHandler {}
	public class PointerEventData {}
}
