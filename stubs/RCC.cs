// Stand-in for the car-physics asset's car controller and chase camera: plain scripts holding the values
// that this project's scripts set. No driving or camera motion.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public bool steeringWheelControl;
	public bool useAccelerometerForSteer;
}

public class RCCCarCamera : MonoBehaviour
{
	public Transform playerCar;
	public float distance;
	public float height;
}
