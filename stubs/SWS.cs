// Stand-in for the Simple Waypoint System's spline mover: keeps the speed it is given.
using UnityEngine;

namespace SWS;

public class splineMove : MonoBehaviour
{
	public float speed;

	public void ChangeSpeed(float value) => speed = value;
}
