/*
 * Writes an integer score into its TextMeshPro label as text.
 */
using UnityEngine;
using TMPro;

public class Score_Script : MonoBehaviour
{
    
    public TextMeshProUGUI text;
    public void SetScore(int value)
    {
        text.text = value.ToString();
    }
}
