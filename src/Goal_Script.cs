/*
 * Tags a goal trigger with the id the ball reports to GameManager.
 */
using UnityEngine;

public class Goal_Script : MonoBehaviour
{
 public int id;
}
