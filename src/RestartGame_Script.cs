/*
 * Reloads the scene named Game, starting a fresh match with zero scores.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class RestartGame_Script : MonoBehaviour
{
    public void Button()
    {
        SceneManager.LoadScene("Game");
    }
}
