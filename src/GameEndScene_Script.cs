/*
 * Shows the end-of-game panel by activating its own game object.
 */
using UnityEngine;

public class GameEndScene_Script : MonoBehaviour
{
    public void SetUp()
    {
        gameObject.SetActive(true);
    }
}
