/*
 * Takes damage off a health pool and destroys its object once health reaches zero.
 */
using UnityEngine;
public class Enemy : MonoBehaviour, ICanTakeDamage
{
    public int health = 100;

    public void TakeDamage(int damage, Vector2 force, GameObject instigator)
    {
        health -= damage;
        if (health <= 0) { Destroy(gameObject); }
    }
}
