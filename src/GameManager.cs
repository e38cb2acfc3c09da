/*
 * Singleton set in Awake; StartGame calls IPlay on every MonoBehaviour found that implements
 * IListener.
 */
using UnityEngine;
public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public Player Player;

    void Awake()
    {
        Instance = this;
    }

    public void StartGame()
    {
        foreach (var listener in FindObjectsOfType<MonoBehaviour>()) { (listener as IListener)?.IPlay(); }
    }
}
