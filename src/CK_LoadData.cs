/*
 * Loads every asset of type T found under a Resources path and appends each one to a
 * caller-supplied list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DordeTia
{
    public class CK_LoadData : MonoBehaviour
    {
        public static void f_LoadData<T>(List<T> ml_List, string path) where T : Object
        {
            T[] Parts = Resources.LoadAll<T>(path);
            for (int i = 0; i < Parts.Length; i++)
                ml_List.Add(Parts[i]);
        }
    }
}
