// Stand-in for the Unity engine's sound, not the engine: it stands in for the sound device, and
// every sound played writes one line to standard output naming the clip.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, length = (float)lengthSamples / frequency };
    }

    public class AudioSource : Object
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Console.WriteLine("Play " + clip.name);
        }

        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip.name);

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) =>
            Console.WriteLine("PlayClipAtPoint " + clip.name + " at " + position);
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }
}
