/*
 * Sends GameWinCheck to the GameOver object the first time a Player-tagged collider enters this
 * trigger.
 */
using UnityEngine;

public class LoseGame : MonoBehaviour 
{
    public GameObject GameOver;
    public GameObject Gamewin;

    private bool oncel;
    public void Start() { oncel = false; }

    public void OnTriggerEnter(Collider otherObj)
    {
        if (otherObj.gameObject.tag == "Player" && oncel == false)
        {
            // Disabling the collider and setting oncel both stop repeat entries from sending the
            // message again.
            GetComponent<BoxCollider>().enabled = false;
            oncel = true;
            GameOver.gameObject.SendMessage("GameWinCheck");
        }
    }
}
