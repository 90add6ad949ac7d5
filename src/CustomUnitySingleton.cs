using UnityEngine;

// The one shared T: the first that woke up, else a new one on a GameObject of its own.
public class CustomUnitySingleton<T> : MonoBehaviour where T : CustomUnitySingleton<T> {
	static T instance;

	public static T Instance {
		get {
			if (instance == null)
				instance = new GameObject ().AddComponent<T> ();
			return instance;
		}
	}

	protected void Awake(){
		if (instance == null)
			instance = (T)this;
	}
}
