/*
 * Instantly defeats anything with an ICanTakeDamage component that the projectile touches, passing
 * int.MaxValue damage and skipping the player's own colliders.
 */
using UnityEngine;

public class KameBullet : MonoBehaviour
{ 
   

    ICanTakeDamage takedamage;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.GetComponent<Player>()){ return;}

        if(other.gameObject.GetComponent(typeof(ICanTakeDamage)))
        {
            takedamage = (ICanTakeDamage)other.gameObject.GetComponent(typeof(ICanTakeDamage));
            takedamage.TakeDamage(int.MaxValue, Vector2.zero, gameObject);
           

        }

    }

    public void Destroy()
    {
        Destroy(gameObject);
    }
}
