/*
 * Picks the car's next waypoint (the one passed in, or a random choice of the two linked ones),
 * stores it in NextWaypoint and returns the signed angle from the car's forward direction to it.
 */
using UnityEngine;


public class WaypointInfo : MonoBehaviour
{
	public GameObject NextWaypoint1, NextWaypoint2;
	public bool DirectionForward = true;
	public bool ConnectToFirstOfLayer;

	[HideInInspector]
	public GameObject NextWaypoint;
	private GameObject TempWp;

	public float CalculateDegrees(Transform CarPos, GameObject Waypoint = null)
	{

		
		if(Waypoint == null)
		{
			if (NextWaypoint2 != null)
			{
				// The integer Range excludes its upper bound, so index is 1 or 2 and selects the
				// NextWaypoint1 or NextWaypoint2 field by name.
				var index = UnityEngine.Random.Range(1,3);
				TempWp = (GameObject)this.GetType().GetField("NextWaypoint" + index).GetValue(this);
			}
			else
			{
				TempWp = NextWaypoint1;
			}
		}
		else
		{
			TempWp = Waypoint;
		}


		NextWaypoint = TempWp;

		Vector3 targetDir = TempWp.transform.position - CarPos.position;
		Vector3 forward = CarPos.forward;
		float angle = Vector3.Angle(targetDir, forward);
		// With forward +z and the target at +x, the cross product's y is -1, so targets to the
		// right give negative angles.
		if (Vector3.Cross(targetDir, forward).y < 0) angle = -angle;
		return angle;
	}
}
