using UnityEngine;

public class Player_Script : MonoBehaviour
{
    public bool isPlayer1;
public float speed;

public Rigidbody2D rb;

private float movement;


    // Update is called once per frame
    void Update()
    {
        // Ez azt jelenti, hogy a mozgás érték csak -1-től +1-ig változhat, mintha csak egy digitális gamepaddal csinálnánk. 
        // Ha jobban meg szeretnénk nézni ez hogyan működik, akkor googlet egy kicsit, majd a projektben keress rá Vertical-ra.
        if (isPlayer1)
        {
            // If an axis name is missing from the Input Manager, Unity throws when it is read.
            movement = Input.GetAxisRaw("Vertical");
        }
        else
        {
            movement = Input.GetAxisRaw("Vertical2");
        }
        // The horizontal velocity is kept. For example, with speed 8, holding up gives 8 units per
        // second, and releasing stops at once.
        rb.velocity = new Vector2(rb.velocity.x, movement * speed);
    }
}
