/*
 * Plays the first audio source whose name equals the given name; an unknown name leaves Find
 * returning null.
 */
using System;
using UnityEngine;

public class AudioManager1 : MonoBehaviour
{
    public AudioSource[] sounds;

    public void Play(string name)
    {
        Array.Find(sounds, sound => sound.name == name).Play();
    }
}
