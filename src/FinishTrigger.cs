/*
 * Counts finish-line crossings and reports lap progress to the game manager. A player crossing
 * adds a lap and reports the player's place. An opponent crossing can end the level as failed once
 * the opponents have done TargetLaps laps, unless it is already completed.
 */
using System.Linq.Expressions;
using UnityEngine;

public class FinishTrigger : MonoBehaviour
{
    public int positionCounter;
    public int Counter;

    public gameManager Manager;
    private int lapCounter;
   
    void Start()
    {
        lapCounter = 0;
        
        // If no object named GameManager exists, Manager keeps whatever value it already had.
        if (GameObject.Find("GameManager"))
        {
            Manager = GameObject.Find("GameManager").GetComponent<gameManager>();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnTriggerEnter(Collider other)
    {
        // Counts every entry, player or not; the player's crossing reports its order in the lap.
        positionCounter++;

        if (other.gameObject.tag == "Player")
        {
            Manager.LapCount(1);
            Counter++;
            Manager.playerPosition(positionCounter);
            // For example, with 3 opponents and the player crossing fourth, 4 minus 3 leaves 1 to
            // carry into the next lap's count.
            positionCounter -= Manager.opponentCounter;
        }
        else
        {
            Counter++;

            if(Counter == Manager.opponentCounter)
            {
                lapCounter++;

                if(lapCounter == Manager.TargetLaps && !Manager.levelCompleted) { Manager.LevelFailed(); }
            }
        }
    }
}
