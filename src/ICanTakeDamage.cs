/*
 * Lets callers damage an object, passing an amount, a force and the instigator.
 */
using UnityEngine;
public interface ICanTakeDamage
{
    void TakeDamage(int damage, Vector2 force, GameObject instigator);
}
