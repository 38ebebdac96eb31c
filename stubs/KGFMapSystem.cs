// Stand-in for the minimap asset: it keeps the object the map follows. Nothing is drawn.
using UnityEngine;

public class KGFMapSystem : MonoBehaviour
{
	public GameObject target;

	public void SetTarget (GameObject follow)
	{
		target = follow;
	}
}
