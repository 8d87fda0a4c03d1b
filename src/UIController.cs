/*
 * Holds the AudioSource whose play count the start reports as clicks.
 */
using UnityEngine;

public class UIController : MonoBehaviour
{
	public AudioSource ClickSound;
}
