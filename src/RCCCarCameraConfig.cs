/// <summary>
/// Each time this object is enabled, it finds an RCCCarCamera in the scene, copies this component's
/// distance and height into it, and makes this object's transform the car it follows.
/// </summary>
public class RCCCarCameraConfig : UnityEngine.MonoBehaviour
{
    public float distance = 10f;  // Distance between car and camera
    public float height = 5f;     // Height of camera relative to car

    private void OnEnable()
    {
        RCCCarCamera carCamera = UnityEngine.Object.FindObjectOfType<RCCCarCamera>();
        UnityEngine.Camera mainCamera = carCamera ? carCamera.GetComponent<UnityEngine.Camera>() : null;

        // Nothing changes if no RCCCarCamera was found or if its object has no Camera component.
        if(!mainCamera)
        {
            return;
        }

        if (mainCamera.GetComponent<RCCCarCamera>())
        {
            mainCamera.GetComponent<RCCCarCamera>().distance = distance;
            mainCamera.GetComponent<RCCCarCamera>().height = height;
            mainCamera.GetComponent<RCCCarCamera>().playerCar = this.gameObject.transform;
        }        
    }
}
