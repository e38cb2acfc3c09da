/*
 * Switches the attack button's sprite every frame, showing the full image only when the meter
 * reaches 100.
 */
using UnityEngine;
using UnityEngine.UI;
public class KameButtonUI : MonoBehaviour
{

    public Sprite fullImage, rechargeImage;
    public Image image;
  

    // Update is called once per frame
    void Update()
    {
        image.sprite = GameManager.Instance.Player.kameAttack.kameBar >= 100.0f ? fullImage : rechargeImage;
    }
}
