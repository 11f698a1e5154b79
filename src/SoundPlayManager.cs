/*
 * Plays background music and sound effects through a single instance reachable as Instance. Awake
 * adds two AudioSources to this object: a looping one for music (_maudio) and one for effects. It
 * also reads the saved music and effect volumes from PlayerPrefs, and setMusicAndEffectValue saves
 * and applies them. The _AsBundle methods instead create a child GameObject for each sound, each
 * with its own 2D AudioSource, and keep music and sound sources by name in musicAudio and
 * soundAudio. On that path, clips loaded through Util.LoadAudio are cached by sound name in
 * _Clips.
 */
using System.Collections.Generic;
using LuaFramework;
using UnityEngine;


public class SoundPlayManager : MonoBehaviour
{
	public static SoundPlayManager Instance = null;

	public float effectValue = 1f;

	public float musicValue = 1f;

	private AudioSource _maudio = null;

	private AudioSource currentAudio1 = null;

	private AudioSource currentAudio2 = null;

	private AudioSource currentAudio3 = null;

	private AudioSource currentSoundAudio = null;

	private AudioSource currentMusicAudio = null;

	public float temp_musicValue;

	public AudioClip backgroundMusic;

	public AudioClip playOnceSound;

	public Dictionary<string, AudioSource> soundAudio = new Dictionary<string, AudioSource> ();

	public Dictionary<string, AudioSource> musicAudio = new Dictionary<string, AudioSource> ();

	private Dictionary<string, AudioClip> _Clips = new Dictionary<string, AudioClip>();

	private void Awake ()
    {
        // Each new instance that wakes overwrites Instance, so the last one created wins.
        Instance = this;
        _maudio = gameObject.AddComponent<AudioSource>();
        _maudio.loop = true;
        _maudio.volume = 1;
        currentAudio1 = gameObject.AddComponent<AudioSource>();
        currentAudio1.loop = false;
        currentAudio1.volume = 1;
        // The default of 1 applies when no volume has been saved yet.
        effectValue = PlayerPrefs.GetFloat("effectValue", 1);
        musicValue = PlayerPrefs.GetFloat("musicValue", 1);
        
	}

	public void setMusicAndEffectValue ()
    {
        PlayerPrefs.SetFloat("musicValue", musicValue);
        PlayerPrefs.SetFloat("effectValue", effectValue);
        _maudio.volume = musicValue;
        currentAudio1.volume = effectValue;
    }

	public void PauseSound ()
    {
        _maudio.Pause();
        currentAudio1.Pause();
    }

	public void StopSound ()
    {
        if (_maudio != null)
        {
            _maudio.Stop();
        }
        if (currentAudio1 != null)
        {
            currentAudio1.Stop();
        }
    }

	public void PlaySoundByString (string path)
    {
        backgroundMusic = Resources.Load(path) as AudioClip;
        _maudio.clip = backgroundMusic;
        _maudio.Play();
    }

	public void PlaySoundByID (int id)
    {
        switch (id)
        {
            case 0:
            case 1:
                PlaySoundByString("Audios/battle1");
                break;
        }
    }

	public void PlayEffectByString (string path)
    {
        playOnceSound = Resources.Load(path) as AudioClip;
        _maudio.PlayOneShot(playOnceSound);
    }

    public void PlayYuanJingEffectByString(string path)
    {
        playOnceSound = Resources.Load(path) as AudioClip;
        // Unity plays this from a temporary source placed at that position, so the music source is
        // not interrupted.
        AudioSource.PlayClipAtPoint(playOnceSound, _maudio.transform.localPosition);
    }

    public void PlayEffectByB (string bundleName, string sound)
    {
        playOnceSound = Util.LoadAudio(bundleName, sound);
        // Only a positive volume is saved, so two calls in a row do not overwrite the saved volume
        // with the 0 set below. StopEffect restores the saved value, so the two calls belong
        // together.
        if (_maudio.volume > 0)
            temp_musicValue = _maudio.volume;
        _maudio.volume = 0;
        currentAudio1.PlayOneShot(playOnceSound);
    }

	public void StopEffect ()
    {
        _maudio.volume = temp_musicValue;
        currentAudio1.Stop();
    }
		
    public void PlaySoundByB (string bundleName, string sound, bool lo, float v)
    {
        // Music starts only when nothing is playing, so a running track is never replaced here;
        // PlaySoundByB_Qz below replaces it. The volume comes from v, and musicValue only acts as
        // an on/off gate.
        if (!_maudio.isPlaying && musicValue > 0)
        {
            backgroundMusic = Util.LoadAudio(bundleName, sound);
            _maudio.clip = backgroundMusic;
            _maudio.loop = lo;
            _maudio.volume = v;
            _maudio.Play();
        }
    }
		
    public void PlaySoundByB_Qz (string bundleName, string sound, bool lo, float v)
    {
        if (musicValue > 0)
        {
            backgroundMusic = Util.LoadAudio(bundleName, sound);
            _maudio.clip = backgroundMusic;
            _maudio.loop = lo;
            _maudio.volume = v;
            _maudio.Play();
        }
    }

    public void PlayMusicAudio_AsBundle(string bundleName, string name)
    {
        // The previous track is silenced, not stopped, and its source stays cached for reuse when
        // its name is requested again.
        if (currentMusicAudio != null)
        {
            currentMusicAudio.volume = 0;
        }
        AudioSource audio = null;
        // A cached entry can compare equal to null once its GameObject has been destroyed, because
        // Unity overloads ==. In that case a fresh source replaces it.
        if (musicAudio.ContainsKey(name))
        {
            if (musicAudio[name] != null)
            {
                audio = musicAudio[name];
            }
            else
            {
                audio = CreateAudioSource(bundleName, name);
                musicAudio[name] = audio;
            }
        }
        else
        {
            audio = CreateAudioSource(bundleName, name);
            musicAudio.Add(name, audio);
        }

        //切换音乐
        if (currentMusicAudio != null)
        {
            // The outgoing source gets a new AudioControl of type 2 and the incoming one below
            // gets type 1. Any existing AudioControl is destroyed first, so a fresh one is added
            // on each switch.
            AudioControl ac = currentMusicAudio.gameObject.GetComponent<AudioControl>();
            if (ac != null)
            {
                GameObject.Destroy(ac);
            }
            ac = currentMusicAudio.gameObject.AddComponent<AudioControl>();
            ac.type = 2;
        }
        currentMusicAudio = audio;
        currentMusicAudio.volume = 1;
        currentMusicAudio.loop = true;
        currentMusicAudio.Play();
        AudioControl acc = currentMusicAudio.gameObject.GetComponent<AudioControl>();
        if (acc != null)
        {
            GameObject.Destroy(acc);
        }
        acc = currentMusicAudio.gameObject.AddComponent<AudioControl>();
        acc.type = 1;
    }

    public void PlayEffectAudio_AsBundle(string bundleName, string name)
    {
        if (effectValue <= 0)
        {
            return;
        }

        // Each call builds a new source, so effects with the same name never share one.
        AudioSource audio = CreateAudioSource(bundleName, name);

        //分配音源
        if (currentAudio1 != null)
        {
            // The three slots hold the latest effects, oldest first. Before the shift, the oldest
            // is muted, the middle one drops to 0.3 and the newest to 0.6. Example with A, B, C
            // and D played in turn: after D, slot 1 holds B at 0.3, slot 2 holds C at 0.6, slot 3
            // holds D at 1, and A is muted and dropped.
            currentAudio1.volume = 0;
        }
        if (currentAudio2 != null)
        {
            currentAudio2.volume = .3f;
        }
        if (currentAudio3 != null)
        {
            currentAudio3.volume = .6f;
        }
        currentAudio1 = currentAudio2;
        currentAudio2 = currentAudio3;
        currentAudio3 = audio;
        // Each effect object is destroyed after 5 seconds, so a slot may hold a destroyed source;
        // the null checks above treat it as null.
        GameObject.Destroy(audio.gameObject, 5);
        currentAudio3.loop = false;
        currentAudio3.volume = 1;
        currentAudio3.Play();
    }

    public void PlaySoundAudio_AsBundle(string bundleName, string name, AudioClip clip)
    {
        // A clip passed in is registered under its name even when effects are muted, so later
        // loads of that name use it instead of Util.LoadAudio.
        if (clip != null)
            if (!_Clips.ContainsKey(name))
                _Clips.Add(name, clip);
        if (effectValue <= 0)
        {
            return;
        }

        AudioSource audio = null;
        if (soundAudio.ContainsKey(name))
        {
            if (soundAudio[name] != null)
            {
                audio = soundAudio[name];
            }
            else
            {
                audio = CreateAudioSource(bundleName, name);
                soundAudio[name] = audio;
            }
        }
        else
        {
            audio = CreateAudioSource(bundleName, name);
            soundAudio.Add(name, audio);
        }

        //如果需要播放的声音的声源与正在播放的声音声源相同，则克隆一个声源单独播放
        if (audio == currentSoundAudio)
        {
            // Restarting the same source would cut off the sound still playing, so a copy plays on
            // its own and is destroyed after 1 second. currentSoundAudio keeps pointing at the
            // original.
            GameObject go = GameObject.Instantiate(currentSoundAudio.gameObject) as GameObject;
            go.transform.parent = transform;
            go.transform.localScale = Vector3.one;
            go.transform.position = Vector3.zero;
            go.transform.rotation = Quaternion.identity;
            AudioSource cloAudio = go.GetComponent<AudioSource>();
            cloAudio.loop = false;
            cloAudio.Play();
            GameObject.Destroy(go, 1);
        }
        else
        {
            currentSoundAudio = audio;
            currentSoundAudio.loop = false;
            currentSoundAudio.Play();
        }
    }

    private AudioSource CreateAudioSource(string bundleName, string soundName)
    {
        GameObject go = new GameObject(soundName);
        go.transform.parent = transform;
        go.transform.localScale = Vector3.one;
        go.transform.position = Vector3.zero;
        go.transform.rotation = Quaternion.identity;
        AudioSource audio = go.AddComponent<AudioSource>();
        // The clip is null when getAudioClip finds nothing, and the source is still returned.
        audio.clip = getAudioClip(bundleName, soundName);
        audio.dopplerLevel = 0; //设置多普勒级别
        audio.spatialBlend = 0; //设置声音统一
        return audio;
    }

    private AudioClip getAudioClip(string bundleName, string sound)
    {
        // The cache key is the sound name alone, so the same name in two bundles returns whichever
        // clip was cached first. An empty name returns null without loading. A failed load is not
        // cached, so it is tried again on the next request.
        if (_Clips.ContainsKey(sound))
        {
            return _Clips[sound];
        }
        else if (sound.Length > 0)
        {
            AudioClip clip = Util.LoadAudio(bundleName, sound);
            if (clip != null)
            {
                _Clips.Add(sound, clip);
                return clip;
            }
        }
        return null;
    }

}
