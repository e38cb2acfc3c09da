/*
 * Runs a scripted fight without the engine. It fires a beam, sends the beam copy's trigger hit to
 * the enemy, calls DestroyKame, fires again and runs frames until the meter is full, then prints
 * the outcome.
 */
using UnityEngine;
using UnityEngine.UI;

var scene = new Scene();
GameManager.Instance.StartGame();
var kame = scene.kame;
kame.Attack();
kame.ReleaseKame();
// Find returns the newest object with this name, which is how the stub's Instantiate names copies.
// If no such object exists, Find returns null and this line throws.
GameObject.Find("KamePower(Clone)").SendMessage("OnTriggerEnter2D", scene.enemy);
kame.DestroyKame();
kame.Attack();
while (kame.kameBar < 100) scene.Frame();
System.Console.WriteLine($"Enemy defeated {!scene.enemy.gameObject}, meter {kame.kameBar}, KameBar {scene.bar.value}, full button {scene.button.image.sprite == scene.button.fullImage}, control {scene.player.isPlaying}");

public class Scene
{
    public Player player = new GameObject("Player").AddComponent<Player>();
    public KameAttack kame;
    public Slider bar = new GameObject("KameBar").AddComponent<Slider>();
    public KameButtonUI button = new GameObject("KameButton").AddComponent<KameButtonUI>();
    public Collider2D enemy = new GameObject("Enemy").AddComponent<Collider2D>();

    public Scene()
    {
        var body = player.gameObject;
        new GameObject("GameManager").AddComponent<GameManager>().Player = player;
        player.anim = body.AddComponent<Animator>();
        // AddComponent runs Awake at once, so any Awake in KameAttack sees rechargeSound, point
        // and kamePower still unset.
        kame = player.kameAttack = body.AddComponent<KameAttack>();
        kame.rechargeSound = body.AddComponent<AudioSource>();
        kame.point = body.transform;
        kame.kamePower = new GameObject("KamePower").AddComponent<KameBullet>().gameObject;
        button.image = button.gameObject.AddComponent<Image>();
        button.fullImage = new Sprite();
        button.rechargeImage = new Sprite();
        enemy.gameObject.AddComponent<Enemy>();
    }

    public void Frame()
    {
        player.gameObject.SendMessage("Update");
        button.gameObject.SendMessage("Update");
    }
}
