/*
 * When a collider tagged Player enters this trigger, asks the GameController object to run
 * GameLoseCheck and then shows GameOver at once, while CallOver shows it after two seconds.
 */
using UnityEngine;

public class DetectEarth : MonoBehaviour 
{
    public GameObject GameOver;

    public void CallOver()
    {
        // Invoke finds CallOverPannel by this name string, so renaming that method silently stops
        // the delayed panel.
        Invoke("CallOverPannel", 2);
    }

    public void CallOverPannel()
    {
        GameOver.gameObject.SetActive(true);
    }

    public void OnTriggerEnter(Collider otherObj)
    {
        
        if (otherObj.gameObject.tag == "Player")
        {
            Debug.Log("dsdsadsadsa");
            GameObject.Find("GameController").SendMessage("GameLoseCheck");
            GameOver.gameObject.SetActive(true);
        }
    }
}
