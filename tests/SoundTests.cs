/*
 * Checks SoundPlayManager in a started scene. Volumes saved through setMusicAndEffectValue go into
 * PlayerPrefs, and a newly added manager reads them back. After the music is switched, the old
 * bundle source is marked type 2 and silenced. An effect mutes the main AudioSource until
 * StopEffect restores its volume.
 */
using UnityEngine;
using Xunit;

public class SoundTests
{
	[Fact]
	public void VolumesAreSavedAndRestoredByANewManager()
	{
		SoundPlayManager spm = Scene.Start().GetComponent<SoundPlayManager>();
		spm.musicValue = 0.3f;
		spm.effectValue = 0.6f;
		spm.setMusicAndEffectValue();
		Assert.Equal(0.3f, PlayerPrefs.GetFloat("musicValue"));
		Assert.Equal(0.6f, PlayerPrefs.GetFloat("effectValue"));
		// A separate GameObject shows the values come back from PlayerPrefs, not from the first
		// manager's fields.
		SoundPlayManager again = new GameObject("GameManager2").AddComponent<SoundPlayManager>();
		Assert.Equal(0.3f, again.musicValue);
		Assert.Equal(0.6f, again.effectValue);
	}

	[Fact]
	public void SwitchingMusicMarksTheNewSourceAndSilencesTheOld()
	{
		SoundPlayManager spm = Scene.Start().GetComponent<SoundPlayManager>();
		spm.PlayMusicAudio_AsBundle("music", "town");
		AudioSource town = spm.musicAudio["town"];
		Engine.Frame();
		Assert.Equal(1, town.GetComponent<AudioControl>().type);
		Assert.True(town.isPlaying);
		spm.PlayMusicAudio_AsBundle("music", "forest");
		AudioSource forest = spm.musicAudio["forest"];
		// After the second switch, three frames pass before the checks that town is at type 2,
		// volume 0 and stopped while forest is at type 1 and full volume.
		Engine.Frames(3);
		Assert.Equal(2, town.GetComponent<AudioControl>().type);
		Assert.Equal(0f, town.volume);
		Assert.False(town.isPlaying);
		Assert.Equal(1, forest.GetComponent<AudioControl>().type);
		Assert.Equal(1f, forest.volume);
		Assert.True(forest.isPlaying);
	}

	[Fact]
	public void AnEffectMutesTheMusicUntilStopEffect()
	{
		SoundPlayManager spm = Scene.Start().GetComponent<SoundPlayManager>();
		AudioSource music = spm.GetComponent<AudioSource>();
		spm.PlaySoundByB_Qz("music", "bgm", true, 0.8f);
		spm.PlayEffectByB("effect", "hit");
		Assert.Equal(0f, music.volume);
		spm.StopEffect();
		Assert.Equal(0.8f, music.volume);
		Assert.True(music.isPlaying);
		spm.StopSound();
		Assert.False(music.isPlaying);
		spm.PlaySoundByB_Qz("music", "bgm", true, 0.8f);
		Assert.True(music.isPlaying);
	}
}
