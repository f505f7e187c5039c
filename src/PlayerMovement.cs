/*
 * Holds only a public Rigidbody2D reference, soulR, with no behavior.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public Rigidbody2D soulR;
}
