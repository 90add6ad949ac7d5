/*
 * Drives MobileUIController outside the engine. Run copies its string arguments into the settings
 * singleton and the tilt stub, then builds the controller. It fills each public IsPressedButton
 * field by reflection, sends OnEnable, presses the named buttons and sends one Update. Main then
 * prints which buttons are still active and the steering, throttle and brake values from that
 * frame.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part: builds the scene, sends the controller its messages and runs one frame.
public static class Example {
	// args: controlType autoAcceleration showPedals steerSensitivity tiltX [names of the buttons held down]
	public static MobileUIController Run(params string[] args){
		PersistentObject settings = DataManager.Instance.persistentObject;
		settings.controlType = bool.Parse (args[0]);
		settings.autoAcceleration = bool.Parse (args[1]);
		settings.showPedals = bool.Parse (args[2]);
		settings.steerSensitivity = float.Parse (args[3]);
		Input.acceleration.x = float.Parse (args[4]);

		MobileUIController controller = new GameObject ().AddComponent<MobileUIController> ();
		controller.SteeringCurve = AnimationCurve.Linear (0, 0, 1, 1);
		// Each button gets its own GameObject, so hiding one leaves the others active.
		foreach (FieldInfo field in Buttons ())
			field.SetValue (controller, new GameObject ().AddComponent<IsPressedButton> ());
		controller.SendMessage ("OnEnable");
		for (int i = 5; i < args.Length; i++)
			((IsPressedButton)typeof(MobileUIController).GetField (args[i]).GetValue (controller)).OnPointerDown (null);
		controller.SendMessage ("Update");
		return controller;
	}

	/// <summary>
	/// Matches only fields typed exactly IsPressedButton.
	/// </summary>
	static FieldInfo[] Buttons(){
		return Array.FindAll (typeof(MobileUIController).GetFields (), field => field.FieldType == typeof(IsPressedButton));
	}

	public static void Main(string[] args){
		MobileUIController controller = Run (args);
		foreach (FieldInfo field in Buttons ())
			if (((IsPressedButton)field.GetValue (controller)).gameObject.activeSelf)
				Console.WriteLine ("shown: " + field.Name);
		Console.WriteLine ("steering: " + controller.uiSteering + ", throttle: " + controller.uiThrottle + ", brakes: " + controller.uiBrakes);
	}
}
