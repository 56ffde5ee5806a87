using System.Collections.Generic;
using UnityEngine;

namespace DordeTia
{
    public class CK_Audio : MonoBehaviour
    {        
        /// <summary>
        /// Index into the clip list for f_PlayNextSound; it is shared by every caller, so all lists
        /// passed there share one position.
        /// </summary>
        public static int m_RandomCount = 0; //перебор
        //Проиграть 1 раз
        public static void f_PlayOneShotSound(AudioSource source, AudioClip clip)
        {
            source.PlayOneShot(clip);
        }
        //Проиграть и вернуть длину в секундах
        public static float f_PlaySound(AudioSource source, AudioClip clip)
        {
            // The clip is assigned before Stop/Play so the replay starts the new clip from its
            // beginning.
            source.clip = clip;
            //останавливаем чтобы начать сначала
            if (source.isPlaying)
                source.Stop();
            source.Play();
            return source.clip.length;
        }

        //проиграть в начале координат
        public static void f_PlaySound(AudioClip clip)
        {
            AudioSource.PlayClipAtPoint(clip, Vector3.zero);
        }

        //проиграть случайный
        public static void f_PlayRandomSound(List<AudioClip> ml_Clip)
        {
            // Random.Range with int bounds excludes the maximum, so every index from 0 to Count-1
            // can be picked; an empty list throws.
            AudioSource.PlayClipAtPoint(ml_Clip[Random.Range(0, ml_Clip.Count)], Vector3.zero);
        }

        public static void f_PlayNextSound(List<AudioClip> ml_Clip)
        {
            // A shorter list than last time can leave m_RandomCount past its end: start again at 0.
            if (m_RandomCount >= ml_Clip.Count)
                m_RandomCount = 0;
            AudioSource.PlayClipAtPoint(ml_Clip[m_RandomCount], Vector3.zero);
            m_RandomCount += 1;
            // Wraps back to 0 after the last clip, e.g. with 3 clips the order is 0, 1, 2, 0.
            if (m_RandomCount == ml_Clip.Count)
                m_RandomCount = 0;
        }

        //Перекинуть все звуки в словарь
        public static void f_SetDictinary(List<AudioClip> ml_list, Dictionary<int, AudioClip> md_Dict)
        {
            // Keys are the list positions; existing keys are overwritten and keys beyond the list
            // length are left as they were.
            for (int i = 0; i < ml_list.Count; i++)
                md_Dict[i] = ml_list[i];
        }
    }
}
