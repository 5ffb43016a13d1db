/*
 * Serves a ball from the centre after a one-second wait. When its trigger touches a goal, it
 * reports that goal's id to the game manager and serves again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ball_Script : MonoBehaviour

{

    public GameManager gameManager;
    private void Start()
    {

        Reset();
    }


    public Rigidbody2D rb;

    public float Angle;
    private void Push()
    {
        Vector2 direction = Random.value<0.5f ? Vector2.left : Vector2.right;
        // The vertical part is random in [-Angle, Angle] and is not normalized. For example, Angle
        // 0.5, y 0.3 and movementSpeed 10 give a velocity of (±10, 3).
        direction.y = Random.Range(-Angle, Angle);

        rb.velocity = direction * movementSpeed;

    }

    private void Reset()
    {
        transform.position = Vector3.zero;
        GetComponent<Rigidbody2D>().velocity = Vector2.zero;

        StartCoroutine(WaitBeforeMovingBall());

    }

    IEnumerator WaitBeforeMovingBall()
    {
        yield return new WaitForSeconds(1f);
        Push();
    }

    

    private void OnTriggerEnter2D(Collider2D collision)
    {
        Goal_Script goal = collision.GetComponent<Goal_Script>();

        if (goal)
        {
            gameManager.OnScoreZoneReached(goal.id);
            Reset();
        }
       
    }
    public float movementSpeed;
   
}
