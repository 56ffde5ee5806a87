// The start: does the engine's part (the scene's camera, objects and CK_Manager, then Awake) and
// then a game script's calls of every job once.
using System;
using System.Collections.Generic;
using DordeTia;
using UnityEngine;

// The engine's part: the scene.
var camera = new Camera { orthographicSize = 5, pixelWidth = 1920, pixelHeight = 1080 };
// With the camera at size 5 and 1920 by 1080 pixels, ScreenToWorldPoint puts the view's x edges at
// about ±8.89 (5 × 1920/1080) and its y edges at ±5.
camera.transform.position = new Vector3(0, 0, -10);
Camera.main = camera;
var menu = new Transform { name = "menu", position = new Vector3(0, 3, 0) };
var score = new Transform { name = "score", position = new Vector3(0, 4, 0) };
var lives = new Transform { name = "lives", position = new Vector3(0, -4, 0) };
// The edge lists are filled before Awake, because SendMessage calls Awake at once, by reflection,
// private or not.
var manager = new CK_Manager();
manager.ml_LeftPos.Add(menu);
manager.ml_RightPos.Add(score);
manager.ml_RightPos.Add(lives);
manager.SendMessage("Awake");
foreach (Transform t in new[] { menu, score, lives })
    Console.WriteLine($"Pinned {t.name} at {t.position}");

// A game script's calls.
Resources.Add("Sounds", AudioClip.Create("click", 11025, 1, 44100, false));
Resources.Add("Sounds", AudioClip.Create("jump", 22050, 1, 44100, false));
Resources.Add("Sounds/Music", AudioClip.Create("theme", 441000, 2, 44100, false));
var clips = new List<AudioClip>();
CK_LoadData.f_LoadData(clips, "Sounds");
Console.WriteLine($"Loaded clips: {clips.Count}");

var source = new AudioSource();
Console.Write("One shot: ");
CK_Audio.f_PlayOneShotSound(source, clips[0]);
Console.Write("On a source: ");
// clips[2] is theme, the third clip added, so its length is 441000 / 44100 = 10 s.
Console.WriteLine($"Length of the clip played: {CK_Audio.f_PlaySound(source, clips[2])} s");
Console.Write("At the origin: ");
CK_Audio.f_PlaySound(clips[1]);
Console.Write("Random: ");
CK_Audio.f_PlayRandomSound(clips);
// The next-sound position is kept in a shared static, so each call plays the next clip.
for (int i = 0; i < 3; i++)
{
    Console.Write("Next: ");
    CK_Audio.f_PlayNextSound(clips);
}

var dict = new Dictionary<int, AudioClip>();
CK_Audio.f_SetDictinary(clips, dict);
Console.WriteLine($"Clips in the dictionary: {dict.Count}");

Console.WriteLine($"Game language: {CK_Locale.f_GetLang()}");

var button = new Transform();
CK_Main.f_ButtonDown(button);
Console.WriteLine($"Button pressed, scale {button.localScale}");
new CK_Main().f_ButtonUp(button);
Console.WriteLine($"Button released, scale {button.localScale}");

CK_SpriteData f_Button(string on, string off) => new CK_SpriteData
{
    ms_On = new Sprite { name = on },
    ms_Off = new Sprite { name = off },
    ms_SpriteRendererSound = new SpriteRenderer()
};
// The sound button goes first and the pause button second; the loops below read them back as
// mc_Sound and mc_Pause.
CK_Manager.f_InitSprite(f_Button("sound on", "sound off"), f_Button("paused", "running"));
for (int i = 0; i < 2; i++)
{
    CK_Manager.f_PauseCheck();
    Console.WriteLine($"Pause toggled: timeScale {Time.timeScale}, sprite '{CK_Manager.mc_Pause.ms_SpriteRendererSound.sprite.name}'");
}
for (int i = 0; i < 2; i++)
{
    CK_Manager.f_SoundChek();
    Console.WriteLine($"Sound toggled: volume {AudioListener.volume}, sprite '{CK_Manager.mc_Sound.ms_SpriteRendererSound.sprite.name}'");
}
