/*
 * Holds the shared sound and pause button state in static fields, aligns edge transforms to the
 * screen on Awake, and routes each toggle through CK_Main so a button's stored flag, sprite and
 * global setting stay in step.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DordeTia
{
    [System.Serializable]
    //Тип кнопки
    public class CK_SpriteData
    {
        public Sprite ms_On;
        public Sprite ms_Off;
        /// <summary>
        /// Each toggle inverts this flag first, so with the default true the first pause toggle
        /// sets timeScale 1 and the first sound toggle mutes.
        /// </summary>
        public bool m_bool = true; //вкл
        public SpriteRenderer ms_SpriteRendererSound;
    }
    
    public class CK_Manager : MonoBehaviour
    {
        //Кнопка звука
        public static CK_SpriteData mc_Sound = new CK_SpriteData();
        //Кнопка паузы
        public static CK_SpriteData mc_Pause = new CK_SpriteData();

        public List<Transform> ml_LeftPos = new List<Transform>();
        public List<Transform> ml_RightPos = new List<Transform>();

       
    
        void Awake()
        {
            CK_Main.f_SetSide(CK_Main.me_BorderSide.left, ml_LeftPos);
            CK_Main.f_SetSide(CK_Main.me_BorderSide.right, ml_RightPos);
        }
       

        /// <summary>
        /// A null argument keeps the current instance; otherwise the caller's object is stored, and
        /// later toggles write to its m_bool.
        /// </summary>
        public static void f_InitSprite(CK_SpriteData sound, CK_SpriteData pause)
        {
            if (sound != null)
                mc_Sound = sound;
            if (pause != null)
                mc_Pause = pause;
        }

        public static void f_PauseCheck()
        {
            // Storing the result lets the next call flip it back.
            mc_Pause.m_bool = CK_Main.f_PauseCheck(mc_Pause.m_bool, mc_Pause.ms_On, mc_Pause.ms_Off, mc_Pause.ms_SpriteRendererSound);
        }

        public static void f_SoundChek()
        {
            mc_Sound.m_bool = CK_Main.f_SoundCheck(mc_Sound.m_bool, mc_Sound.ms_On, mc_Sound.ms_Off, mc_Sound.ms_SpriteRendererSound);
        }
    }
}
