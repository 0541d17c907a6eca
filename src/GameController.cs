/*
 * Raises the stored level by one on a win check, unless a loss was recorded first.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    private bool lost;

    public void GameLoseCheck()
    {
        lost = true;
    }

    public void GameWinCheck()
    {
        if (lost == false)
        {
            PlayerPrefs.SetInt("Levelno", PlayerPrefs.GetInt("Levelno", 1) + 1);
        }
    }
}
