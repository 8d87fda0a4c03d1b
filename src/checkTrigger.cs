using UnityEngine;

public class checkTrigger : MonoBehaviour
{
    public GameObject FinalTrigger;
    // Start is called before the first frame update
    void Start()
    {
        // Hidden at start; any collider entering the checkpoint shows it again.
        FinalTrigger.SetActive(false);
    }

    private void Update()
    {
    }

    public void OnTriggerEnter(Collider other)
    {
        FinalTrigger.SetActive(true);
    }
}
