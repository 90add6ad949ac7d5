/*
 * Turns on-screen pedal presses and device tilt into per-frame steering, throttle and brake values
 * for other code to read. On enable and disable, setControlButtons reads the saved settings and
 * shows one set of pedal buttons. Update then polls every button each frame. The cached
 * controlType changes only in setControlButtons, but Update reads autoAcceleration and
 * steerSensitivity fresh each frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine.Audio;


public class MobileUIController : CustomUnitySingleton<MobileUIController> {

    public IsPressedButton accButton;
    public IsPressedButton accButtonInvis;
    public IsPressedButton brakeButtonRight;
    public IsPressedButton brakeButtonRight2;
    public IsPressedButton brakeButtonLeft;
    public IsPressedButton brakeButtonInvis;
    public IsPressedButton brakeButtonAllInvis;
	/// <summary>
	/// When true, Update keeps uiSteering at 0 and never reads the accelerometer.
	/// </summary>
	bool controlType = true;
	bool autoAcc;
	bool showPedals;
	public float uiSteering;
	public bool uiThrottle;
	public bool uiBrakes;
	/// <summary>
	/// Maps the absolute sideways tilt to a steering amount before sensitivity scaling.
	/// </summary>
	public AnimationCurve SteeringCurve;


	void OnEnable(){
		setControlButtons ();
	}

	void OnDisable(){
		setControlButtons ();
	}

	void deActivateallControls(){
		accButton.gameObject.SetActive (false);
		accButtonInvis.gameObject.SetActive (false);
		brakeButtonRight.gameObject.SetActive (false);
		brakeButtonRight2.gameObject.SetActive (false);
		brakeButtonLeft.gameObject.SetActive (false);
		brakeButtonInvis.gameObject.SetActive (false);
		brakeButtonAllInvis.gameObject.SetActive (false);
	}

	void setControlButtons(){

		// Hides every button first, so only the chosen set stays visible. The six branches cover
		// all eight setting combinations, and controlType true ignores showPedals.
		deActivateallControls ();
		controlType = DataManager.Instance.persistentObject.controlType;
		autoAcc = DataManager.Instance.persistentObject.autoAcceleration;
		showPedals = DataManager.Instance.persistentObject.showPedals;

		if(controlType && !autoAcc){
			accButton.gameObject.SetActive (true);
			brakeButtonRight.gameObject.SetActive (true);

		}
		if(controlType && autoAcc){
			brakeButtonRight2.gameObject.SetActive (true);

		}
		if(!controlType && autoAcc && showPedals){
			brakeButtonRight2.gameObject.SetActive (true);

		}
		if(!controlType && !autoAcc && showPedals){
			accButton.gameObject.SetActive (true);
			brakeButtonLeft.gameObject.SetActive (true);

		}
		if(!controlType && autoAcc && !showPedals){
			brakeButtonAllInvis.gameObject.SetActive (true);

		}
		if(!controlType && !autoAcc && !showPedals){
			accButtonInvis.gameObject.SetActive (true);
			brakeButtonInvis.gameObject.SetActive (true);

		}
	}

	void Update(){
		if (controlType) {
			uiSteering = 0;
		} else {
			uiSteering = AccelerometerSteering ();
		}

		// Every brake button counts, whether or not it is active in the current layout.
		bool brakes = brakeButtonRight.isPressed || brakeButtonRight2.isPressed || brakeButtonLeft.isPressed || brakeButtonInvis.isPressed || brakeButtonAllInvis.isPressed;
		bool throttle = accButton.isPressed || accButtonInvis.isPressed;

		// Braking overrides throttle: with autoAcceleration on, throttle stays true unless a brake
		// is held.
		if (throttle || DataManager.Instance.persistentObject.autoAcceleration) {		
			if (!brakes)
				uiThrottle = true;
			else
				uiThrottle = false;
		} else
			uiThrottle = false;


		if (brakes) {
			uiBrakes = true;
		} else
			uiBrakes = false;
		
	}
	private float AccelerometerSteering(){
		// Tilt magnitude goes through the curve, and the sign is restored afterwards. For example,
		// with x = -0.3, a curve value of 0.4 and steerSensitivity 0.5, the factor is 2, giving
		// -0.8, clamped to [-1, 1].
		if (Input.acceleration.x < 0){
			return -Mathf.Clamp(SteeringCurve.Evaluate (Math.Abs(Input.acceleration.x)) * (1 + 2 * DataManager.Instance.persistentObject.steerSensitivity), -1, 1);
		}else{
			return Mathf.Clamp(SteeringCurve.Evaluate (Math.Abs(Input.acceleration.x)) * (1 + 2 * DataManager.Instance.persistentObject.steerSensitivity), -1, 1);
		}
	}

}
