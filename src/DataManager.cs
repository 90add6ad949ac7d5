using System;

// Holds the player's settings.
public class DataManager : CustomUnitySingleton<DataManager> {
	public PersistentObject persistentObject = new PersistentObject ();
}

[Serializable]
public class PersistentObject {
	// true: button steering; false: tilt steering.
	public bool controlType = true;
	public bool autoAcceleration;
	public bool showPedals;
	public float steerSensitivity;
}
