/*
 * Holds the player's animator, beam attack and a playing flag that starts true.
 */
using UnityEngine;
public class Player : MonoBehaviour
{
    public Animator anim;
    public bool isPlaying = true;
    public KameAttack kameAttack;
}
