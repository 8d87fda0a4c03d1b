/*
 * Holds the dog's current speed and the Animation component it drives.
 */
using UnityEngine;

public class DogController : MonoBehaviour
{
	public float currentSpeed;
	public Animation animations;
}
