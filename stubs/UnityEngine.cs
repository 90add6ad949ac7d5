// Stands in for the Unity engine, which can't run here: only what the scripts use.
using System;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;

		// Calls this component's method of that name, public or not, as the engine's messages do.
		public void SendMessage(string methodName){
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		public bool activeSelf = true;

		public void SetActive(bool value){
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component {
			T component = Activator.CreateInstance<T> ();
			component.gameObject = this;
			component.SendMessage ("Awake");
			return component;
		}
	}

	public struct Vector3 {
		public float x;
	}

	public static class Input {
		// The device's accelerometer.
		public static Vector3 acceleration;
	}

	public static class Mathf {
		public static float Clamp(float value, float min, float max){
			return Math.Max (min, Math.Min (max, value));
		}
	}

	public class AnimationCurve {
		float timeStart, valueStart, timeEnd, valueEnd;

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd){
			return new AnimationCurve { timeStart = timeStart, valueStart = valueStart, timeEnd = timeEnd, valueEnd = valueEnd };
		}

		// The straight line between the two keys, flat outside them.
		public float Evaluate(float time){
			return valueStart + (valueEnd - valueStart) * Mathf.Clamp ((time - timeStart) / (timeEnd - timeStart), 0, 1);
		}
	}
}

namespace UnityEngine.EventSystems {
	public class PointerEventData {
	}

	public interface IPointerDownHandler {
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp(PointerEventData eventData);
	}
}

namespace UnityEngine.UI {
}

namespace UnityEngine.Audio {
}
