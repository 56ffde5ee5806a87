/*
 * Static helpers for UI buttons: shrink a pressed button, pin transforms to the screen's left or
 * right edge, and toggle pause or sound while swapping a button's sprite.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DordeTia
{
    public class CK_Main : MonoBehaviour
    {
        //Сторона выравнивания
        public enum me_BorderSide
        {
            /// <summary>
            /// f_SetSide treats only right specially; left, center, leftOffScene and rightOffScene
            /// all use the left edge.
            /// </summary>
            left, right, center, leftOffScene, rightOffScene
        }
        //При нажатии меняет размер кнопки
        public static void f_ButtonDown(Transform m_trans)
        {
            // Scales relative to the current size, so two presses without a release compound to
            // 0.85 × 0.85 = 0.7225.
            m_trans.localScale *= 0.85f;
        }

        //При её отпускании
        public void f_ButtonUp(Transform m_trans)
        {
            // Resets to unit scale rather than the size before the press.
            m_trans.localScale = Vector3.one;
        }

        //Выровнять относительно края экрана
        public static void f_SetSide(me_BorderSide side, List<Transform> list)
        {
            // World x of screen pixel (0,0) is the left edge; negating it gives the right edge
            // only when the camera is centred on x = 0.
            var edgeX = Camera.main.ScreenToWorldPoint(Vector3.zero).x;
            if (side == me_BorderSide.right)
                edgeX *= -1;
            for (int i = 0; i < list.Count; i++)
            {
                // Only x changes; y and z are kept.
                list[i].position = new Vector3(edgeX, list[i].position.y, list[i].position.z);
            }
        }

        //Проверка паузы
        public static bool f_PauseCheck(bool m_typebool, Sprite msOn, Sprite msOff, SpriteRenderer ms_SpriteRenderer )
        {
            // Flips the incoming flag, and true means paused: passing false gives timeScale 0,
            // shows msOn and returns true.
            bool m_bool = !m_typebool;
            //Пауза включена
            if (m_bool)
            {
                Time.timeScale = 0;
                ms_SpriteRenderer.sprite = msOn;
            }

            if (!m_bool)
            {
                ms_SpriteRenderer.sprite = msOff;
                Time.timeScale = 1;
            }
            return m_bool;
        }
        //Проверка звука
        public static bool f_SoundCheck(bool m_typebool, Sprite msOn, Sprite msOff, SpriteRenderer ms_SpriteRenderer)
        {
            // Flips the incoming flag, and true means audible: passing false sets volume 1, shows
            // msOn and returns true.
            bool m_bool = !m_typebool;
            //Музыка включена
            if (m_bool)
            {              
                AudioListener.volume = 1;
                ms_SpriteRenderer.sprite = msOn;
            }

            if (!m_bool)
            {
                ms_SpriteRenderer.sprite = msOff;                
                AudioListener.volume = 0;
            }
            return m_bool;
        }
    }
}
