using UnityEngine;

/// <summary>
/// Marks a music source: type 1 is the music now playing, type 2 the music being replaced, which
/// fades to silence over a second and then stops.
/// </summary>
public class AudioControl : MonoBehaviour {

	public int type;

	AudioSource audioSource;

	void Awake () {
		audioSource = GetComponent<AudioSource>();
	}

	void Update () {
		if (type == 2 && audioSource.isPlaying) {
			audioSource.volume -= Time.deltaTime;
			if (audioSource.volume <= 0) {
				audioSource.volume = 0;
				audioSource.Stop();
			}
		}
	}
}
