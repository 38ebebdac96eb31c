/*
 * Holds the throttle, steering and handbrake values that pointer handlers set on press and reset
 * to zero on release.
 */
using UnityEngine;

public class controleris1 : MonoBehaviour {

	public float throtle;
	public float steer;
	public float handBrake;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void PointerDown()
	{
		// The gear value is copied at press time, so later changes to gearVal do not reach throtle
		// until the next press.
		throtle = gearVal;
	}

	public void PointerUp()
	{
		throtle = 0;
	}

	public void SteerPointerDown(float axis)
	{
		steer = axis;
	}

	public void SteerPointerUp()
	{
		steer = 0;
	}

	public  float gearVal;

	public void HandBrakeDown(float axis)
	{
		handBrake = axis;
	}


	public void HandBrakeUp()
	{
		handBrake = 0;
	}
}
