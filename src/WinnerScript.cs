/*
 * Puts the given winner message into its TextMeshPro label unchanged.
 */
using UnityEngine;
using TMPro;

public class WinnerScript : MonoBehaviour
{
    public TextMeshProUGUI text;

    

    public void WinnerText(string value)
    {
        text.text = value;
    }
}
