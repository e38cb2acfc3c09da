/*
 * Runs a charge meter for a special attack on a 0 to 100 scale and shows it on a slider that IPlay
 * looks up by the name "KameBar". Attack fires only when the meter is full: it empties the meter,
 * plays the start sound and triggers the animation. Otherwise it starts recharging. Update refills
 * the meter while recharging and gives control back to the player once it is full. ReleaseKame
 * spawns the projectile and DestroyKame removes it.
 */
using UnityEngine;
using UnityEngine.UI;
public class KameAttack : MonoBehaviour, IListener
{

    public GameObject kamePower;
    public Transform point;
    public AudioClip beginSound, fireSound;
    public AudioSource rechargeSound;
    public float kameBar = 100.0f;
    public float speedRecharge = 10.0f;
    bool isRecharging;
    Slider kameBarSlider;
    float time;
    GameObject kame;
    void Awake()
    {
        
    }

    public void IPlay()
    {
        kameBarSlider = GameObject.Find("KameBar").GetComponent<Slider>();
    }

    public void ISuccess()
    {

    }

    public void IPause()
    {
    }

    public void IUnPause()
    {
     
    }

    public void IGameOver()
    {
      
    }

    public void IOnRespawn()
    {
  
    }
    // Update is called once per frame
    void Update()
    {

        if(isRecharging && kameBar < 100.0f)
        {

            // Refill is frame-rate independent: with speedRecharge 10 an empty meter needs 10
            // seconds.
            kameBar += speedRecharge * Time.deltaTime;
            if(kameBar >= 100.0f)
            {
                GameManager.Instance.Player.anim.SetBool("rechargeKame", false);
                GameManager.Instance.Player.isPlaying = true;
                rechargeSound.Stop();
            }

        }

        // Keeps an overshoot such as 99.5 plus 0.8 at 100, so the full check in Attack and
        // KameButtonUI still passes.
        kameBar = Mathf.Clamp(kameBar, 0.0f, 100.0f);

        if (kameBarSlider)
        {
            kameBarSlider.value = kameBar;
        }


    }
    public void Attack()
    {
        if (kameBar < 100.0f)
        {
            Recharge(true);
            return;
        }

        SoundManager.PlaySfx(beginSound);
        GameManager.Instance.Player.anim.SetTrigger("kame");
        GameManager.Instance.Player.isPlaying = false;
        kameBar = 0.0f;
    }

    public void ReleaseKame()
    {
        // Rotates the projectile 180 degrees when the player's x scale is not positive, so it
        // travels the way the player faces.
        kame = Instantiate(kamePower, point.position, Quaternion.Euler(0,0, GameManager.Instance.Player.transform.localScale.x > 0.0f ? 0 : 180));

        SoundManager.PlaySfx(fireSound);
   
    }

    public void DestroyKame()
    {
      
        time = 0;
        
        // Only the most recently spawned projectile is tracked, since each release overwrites the
        // field.
        Destroy(kame);
        GameManager.Instance.Player.isPlaying = true;
    }

  

    /// <summary>
    /// Holding true locks player control and starts the loop sound. False restores control and
    /// stops it.
    /// </summary>
    public void Recharge(bool holding)
    {
        isRecharging = holding;
        GameManager.Instance.Player.anim.SetBool("rechargeKame", holding);
        GameManager.Instance.Player.isPlaying = !holding;
        if (holding)
        {

            rechargeSound.Play();

        }
        else
        {
            rechargeSound.Stop();
        }
    }
}
