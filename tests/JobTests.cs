/*
 * Tests each of DordeTia's jobs against the UnityEngine classes here. Sounds are checked from the
 * lines that f_Played captures from the audio classes' console output. Everything else is checked
 * from transforms, Time.timeScale, AudioListener.volume and the scripts' static buttons. That
 * state is static and shared, so parallel runs are off and tests reset or save what they rely on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DordeTia;
using UnityEngine;
using Xunit;

// Engine state (Time, AudioListener, Camera.main, Resources, the scripts' statics) is shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DordeTia.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Length is samples over 44100, so the default gives a one-second clip and 88200 samples
        /// give two seconds.
        /// </summary>
        static AudioClip f_Clip(string name, int samples = 44100) => AudioClip.Create(name, samples, 1, 44100, false);

        static List<AudioClip> f_Clips(params string[] names) => names.Select(n => f_Clip(n)).ToList();

        // What the stand-in's sound device played, one line a sound.
        static string[] f_Played(Action play)
        {
            // Console output goes to a buffer and is restored in finally, so a throwing call
            // cannot leave later output captured; blank lines are dropped from the split.
            var output = new StringWriter();
            TextWriter previous = Console.Out;
            Console.SetOut(output);
            try { play(); }
            finally { Console.SetOut(previous); }
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void PlayClipRestartsPlayingSource()
        {
            var source = new AudioSource { clip = f_Clip("old") };
            // Playing the old clip first leaves the source already playing, so the test checks
            // that f_PlaySound switches a busy source to the new clip.
            f_Played(source.Play);
            float length = 0;
            string[] played = f_Played(() =>
            {
                CK_Audio.f_PlayOneShotSound(source, f_Clip("shot"));
                length = CK_Audio.f_PlaySound(source, f_Clip("music", 88200));
                CK_Audio.f_PlaySound(f_Clip("boom"));
            });
            Assert.Equal(new[] { "PlayOneShot shot", "Play music", "PlayClipAtPoint boom at (0.00, 0.00, 0.00)" }, played);
            Assert.Equal(2f, length);
            Assert.Equal("music", source.clip.name);
            Assert.True(source.isPlaying);
        }

        [Fact]
        public void PlayRandomClipReachesEveryIndex()
        {
            var clips = f_Clips("a", "b", "c");
            string[] played = f_Played(() =>
            {
                // With 200 draws from three clips, missing one has a chance of about 3 ×
                // (2/3)^200, so the test only asks that each index is reached.
                for (int i = 0; i < 200; i++)
                    CK_Audio.f_PlayRandomSound(clips);
            });
            Assert.Equal(200, played.Length);
            Assert.Equal(new[] { "a", "b", "c" }, played.Select(p => p.Split(' ')[1]).Distinct().OrderBy(n => n));
        }

        [Fact]
        public void PlayNextClipInTurnAndShorterList()
        {
            // The position is static and earlier tests may have moved it, so it is reset to make
            // the run start at a.
            CK_Audio.m_RandomCount = 0;
            var clips = f_Clips("a", "b", "c");
            string[] played = f_Played(() =>
            {
                // Five calls on three clips play a, b, c, a, b and leave the position at 2. The
                // list of two is then expected to play x, so a position past the end starts over
                // at the first clip.
                for (int i = 0; i < 5; i++)
                    CK_Audio.f_PlayNextSound(clips);
                // The shared position now stands at 2, past the end of a list of two.
                CK_Audio.f_PlayNextSound(f_Clips("x", "y"));
            });
            Assert.Equal(new[] { "a", "b", "c", "a", "b", "x" }, played.Select(p => p.Split(' ')[1]));
        }

        [Fact]
        public void ClipsIntoDictionaryKeepKeysBeyondTheList()
        {
            var clips = f_Clips("a", "b");
            AudioClip kept = f_Clip("kept");
            // The list's first clip should overwrite key 0, and key 5, beyond the list, should be
            // left alone, so the dictionary is not expected to be cleared.
            var dict = new Dictionary<int, AudioClip> { [0] = f_Clip("old"), [5] = kept };
            CK_Audio.f_SetDictinary(clips, dict);
            Assert.Equal(new[] { 0, 1, 5 }, dict.Keys.OrderBy(k => k));
            Assert.Equal(new[] { clips[0], clips[1], kept }, new[] { dict[0], dict[1], dict[5] });
        }

        [Fact]
        public void LoadResourcesOfTypeAppended()
        {
            AudioClip first = f_Clip("first"), under = f_Clip("under"), sub = f_Clip("sub");
            // Only clips at Load/Sounds or in a folder under it should be appended after first.
            // The sprite has the wrong type and Load/Other is another path.
            Resources.Add("Load/Sounds", under);
            Resources.Add("Load/Sounds/Sub", sub);
            Resources.Add("Load/Sounds", new Sprite());
            Resources.Add("Load/Other", f_Clip("other"));
            var list = new List<AudioClip> { first };
            CK_LoadData.f_LoadData(list, "Load/Sounds");
            Assert.Equal(new[] { first, under, sub }, list);
        }

        [Theory]
        [InlineData("de-DE", CK_Locale.me_Local.GER)]
        [InlineData("uk-UA", CK_Locale.me_Local.RUS)]
        [InlineData("zh-CN", CK_Locale.me_Local.CHI)]
        [InlineData("zh-TW", CK_Locale.me_Local.CHI)]
        [InlineData("ja-JP", CK_Locale.me_Local.ENG)]
        public void GameLanguageFromDeviceLanguage(string culture, CK_Locale.me_Local expected)
        {
            // The UI culture is changed only for this call. uk-UA is expected to give RUS, and
            // ja-JP, which the enum here reports as Unknown, is expected to give ENG.
            CultureInfo previous = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            try { Assert.Equal(expected, CK_Locale.f_GetLang()); }
            finally { CultureInfo.CurrentUICulture = previous; }
        }

        [Fact]
        public void ButtonPressAndRelease()
        {
            var button = new Transform();
            CK_Main.f_ButtonDown(button);
            Assert.Equal(new Vector3(0.85f, 0.85f, 0.85f), button.localScale);
            new CK_Main().f_ButtonUp(button);
            Assert.Equal(Vector3.one, button.localScale);
        }

        [Fact]
        public void AwakePinsObjectsToScreenEdges()
        {
            // 200 by 100 pixels gives aspect 2, so with size 5 the screen's x edges are (0×2 −
            // 1)×5×2 = −10 and (1×2 − 1)×10 = 10. The test expects y and z to stay as they were.
            var camera = new Camera { orthographicSize = 5, pixelWidth = 200, pixelHeight = 100 };
            camera.transform.position = new Vector3(0, 0, -10);
            Camera.main = camera;
            var left = new Transform { position = new Vector3(3, 4, 5) };
            var right = new Transform { position = new Vector3(-3, -4, -5) };
            var manager = new CK_Manager();
            manager.ml_LeftPos.Add(left);
            manager.ml_RightPos.Add(right);
            manager.SendMessage("Awake");
            Assert.Equal(new Vector3(-10, 4, 5), left.position);
            Assert.Equal(new Vector3(10, -4, -5), right.position);
        }

        static CK_SpriteData f_Button(bool on) =>
            new CK_SpriteData { ms_On = new Sprite(), ms_Off = new Sprite(), m_bool = on, ms_SpriteRendererSound = new SpriteRenderer() };

        [Fact]
        public void PauseToggleBothWays()
        {
            CK_SpriteData pause = f_Button(false);
            // Null is passed for the sound button. Pause starts off, so the first check turns it
            // on (timeScale 0, on sprite) and the second turns it back.
            CK_Manager.f_InitSprite(null, pause);
            CK_Manager.f_PauseCheck();
            Assert.Equal((true, 0f, pause.ms_On), (pause.m_bool, Time.timeScale, pause.ms_SpriteRendererSound.sprite));
            CK_Manager.f_PauseCheck();
            Assert.Equal((false, 1f, pause.ms_Off), (pause.m_bool, Time.timeScale, pause.ms_SpriteRendererSound.sprite));
        }

        [Fact]
        public void SoundToggleBothWaysAndInitKeepsOtherButton()
        {
            // The current pause button is saved first to show that passing null for it leaves
            // mc_Pause unchanged.
            CK_SpriteData sound = f_Button(true), pause = CK_Manager.mc_Pause;
            CK_Manager.f_InitSprite(sound, null);
            Assert.Same(pause, CK_Manager.mc_Pause);
            // Sound starts on, so the first check mutes it (volume 0, off sprite) and the second
            // restores volume 1 and the on sprite.
            CK_Manager.f_SoundChek();
            Assert.Equal((false, 0f, sound.ms_Off), (sound.m_bool, AudioListener.volume, sound.ms_SpriteRendererSound.sprite));
            CK_Manager.f_SoundChek();
            Assert.Equal((true, 1f, sound.ms_On), (sound.m_bool, AudioListener.volume, sound.ms_SpriteRendererSound.sprite));
        }
    }
}
