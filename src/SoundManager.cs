/*
 * Plays a sound effect once at the origin, since default is a zero vector.
 */
using UnityEngine;
public static class SoundManager
{
    public static void PlaySfx(AudioClip clip)
    {
        AudioSource.PlayClipAtPoint(clip, default);
    }
}
