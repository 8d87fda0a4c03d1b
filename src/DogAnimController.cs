/*
 * Moves this object along its spline at the player dog's current speed and plays the run animation
 * at normal rate while that speed is above zero, starting with two seconds at 8 before settling to
 * 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DogAnimController : MonoBehaviour
{
    DogController Dcontroller;

    SWS.splineMove move;
    // Start is called before the first frame update
    void Start()
    {
        move = GetComponent<SWS.splineMove>();
        Dcontroller = GameObject.FindGameObjectWithTag("Player").GetComponent<DogController>();
        // The coroutine runs at once up to its first yield, so Dcontroller must already be
        // assigned.
        StartCoroutine(slowDown());
    }

    // Update is called once per frame
    void Update()
    {
        // At zero speed nothing is changed, so the mover keeps its last speed.
        if(Dcontroller.currentSpeed > 0)
        {
        move.ChangeSpeed (Dcontroller.currentSpeed);
        Dcontroller.animations.Play ("Run");
        Dcontroller.animations ["Run"].speed = 1f;
        }
    }

    IEnumerator slowDown(){
    Dcontroller.currentSpeed = 8;
    yield return new WaitForSeconds(2f);
    Dcontroller.currentSpeed = 5;
    }

}
