using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Collections.Generic;
using System;
#if WINDOWS_PHONE
using System.Windows;
#endif
namespace aa_advance
{
    public class AudioManager
    {
        static readonly string soundAssetLocation = "Sound/";

        public static Dictionary<string, SoundEffectInstance> soundBank = new Dictionary<string, SoundEffectInstance>();
        public static Dictionary<string, Song> musicBank = new Dictionary<string, Song>();

        static AudioManager audioManager = null;

        public static AudioManager Instance
        {
            get
            {
                if (audioManager == null)
                {
                    audioManager = new AudioManager();
                }
                return audioManager;
            }
        }

        public static void LoadSound(
        string contentName,
        string alias,
        ContentManager contentManager)
        {

            SoundEffectInstance soundEffect =
                contentManager.Load<SoundEffect>
                (soundAssetLocation + contentName).CreateInstance();

            if (!soundBank.ContainsKey(alias))
            {

                soundBank.Add(alias, soundEffect);

            }
        }

        public static void LoadSong(
        string contentName,
        string alias,
        ContentManager contentManager)
        {

            Song song =
                contentManager.Load<Song>
                (soundAssetLocation + contentName);

            if (!musicBank.ContainsKey(alias))
            {

                musicBank.Add(alias, song);

            }
        }

        public static void LoadSounds(ContentManager contentManager)
        {
            LoadSound("sfx_click", "click", contentManager);
            LoadSound("play_dot_sound", "dot", contentManager);
            LoadSound("play_dot_sound", "dot1", contentManager);
            LoadSound("play_dot_sound", "dot2", contentManager);
            LoadSound("play_fail_sound", "failed", contentManager);
            LoadSound("play_success_sound", "success", contentManager);
            LoadSound("timer", "timer", contentManager);
            LoadSound("Failed", "Failed", contentManager);
        }

        public static void LoadMusic(ContentManager contentManager)
        {

            LoadSong("bg", "bg", contentManager);
            LoadSong("bg2", "bg2", contentManager);
        }


        public SoundEffectInstance this[string soundName]
        {
            get
            {
                if (soundBank.ContainsKey(soundName))
                {
                    return soundBank[soundName];
                }
                else
                {
                    return null;
                }
            }
        }
        public static void PlaySound(string soundName)
        {
            if (MainPage.settingArray[(int)SoundType.Sound] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    soundBank[soundName].Play();
                }
            }
        }

        public static void PlaySound(string soundName, bool isLooped)
        {
            if (soundBank.ContainsKey(soundName))
            {
                if (soundBank[soundName].IsLooped != isLooped)
                {
                    soundBank[soundName].IsLooped = isLooped;
                }
                soundBank[soundName].Play();
            }
        }

        public static bool ReturnSoundState(string soundName)
        {
            if (MainPage.settingArray[(int)SoundType.Sound] == 0)
            {
                if (soundBank.ContainsKey(soundName))
                {
                    if (soundBank[soundName].State == SoundState.Playing)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            return false;
        }

        public static void PlayEffect(string effectName)
        {
            if (ReturnSoundState(effectName))
            {
                if (ReturnSoundState(effectName + "1"))
                {
                    if (ReturnSoundState(effectName + "2"))
                    {
                        PlaySound(effectName);
                    }
                    else
                    {
                        PlaySound(effectName + "2");
                    }
                }
                else
                {
                    PlaySound(effectName + "1");
                }
            }
            else
            {
                PlaySound(effectName);
            }
        }

        public static void PlaySound(string soundName, bool isLooped, float volume)
        {
            if (soundBank.ContainsKey(soundName))
            {
                if (soundBank[soundName].IsLooped != isLooped)
                {
                    soundBank[soundName].IsLooped = isLooped;
                }
                soundBank[soundName].Volume = volume;
                soundBank[soundName].Play();
            }
        }

        public static void StopSound(string soundName)
        {
            if (soundBank.ContainsKey(soundName))
            {
                soundBank[soundName].Stop();
            }
        }

        public static void StopSounds()
        {
            foreach (SoundEffectInstance sound in soundBank.Values)
            {
                if (sound.State != SoundState.Stopped)
                {
                    sound.Stop();
                }
            }
        }

        public static void PauseResumeSounds(bool resumeSounds)
        {
            SoundState soundstate = resumeSounds ? SoundState.Paused : SoundState.Playing;
            foreach (SoundEffectInstance sound in soundBank.Values)
            {
                if (sound.State == soundstate)
                {
                    if (resumeSounds)
                    {
                        sound.Resume();
                    }
                    else
                    {
                        sound.Pause();
                    }
                }
            }
        }

        public static void PlayMusic(string musicSoundName, bool isRepeat) // You can't play two muisc at the same time, so stop current one and play new one
        {
            if (MainPage.settingArray[(int)SoundType.Music] == 0)
            {
                if (!MediaPlayer.GameHasControl)
                {
                    return;
                }

                if (musicBank.ContainsKey(musicSoundName))
                {
                    if (MediaPlayer.State != MediaState.Stopped)
                    {
                        MediaPlayer.Stop();
                    }
                    try
                    {
                        MediaPlayer.Play(musicBank[musicSoundName]);
                        MediaPlayer.IsRepeating = isRepeat;
                        MediaPlayer.Volume = 0.3f;
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                    }
                    catch (System.InvalidOperationException)
                    {
                    }
                }
            }
        }

        public static void PlayBackgroundMusic(string musicSoundName, bool isRepeat) // You can't play two muisc at the same time, so stop current one and play new one
        {
            if (!MediaPlayer.GameHasControl)
            {
                return;
            }

            if (musicBank.ContainsKey(musicSoundName))
            {
                if (MediaPlayer.State != MediaState.Stopped)
                {
                    MediaPlayer.Stop();
                }
                try
                {
                    MediaPlayer.Play(musicBank[musicSoundName]);
                    MediaPlayer.IsRepeating = isRepeat;
                }
                catch (System.UnauthorizedAccessException)
                {
                     
                }
                catch (System.InvalidOperationException)
                {
                }
            }
        }

        public static void StopMusic()
        {
            if (!MediaPlayer.GameHasControl)
            {
                return;
            }

            if (MediaPlayer.State != MediaState.Stopped)
            {
                MediaPlayer.Stop();
            }
        }

    }

    /// <summary>
    /// Slots of MainPage.settingArray that AudioManager reads: 0 is sound, 1 is music.
    /// </summary>
    public enum SoundType
    {
        Sound,
        Music
    }
}
