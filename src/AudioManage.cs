/*
 * Singleton music player that survives scene loads; PlayMusic assigns bgmusic to the source, then
 * starts it.
 */
using UnityEngine;

public class AudioManage : MonoSingleton<AudioManage> {
	public AudioSource bg;

	public AudioClip bgmusic;

	void Awake () {	
		DontDestroyOnLoad(gameObject); 
	}

	void Start () {
	
	}

	public void StopMusic () {
		if(bg.isPlaying)
		{
			bg.Stop();
		}
	}

	public void PlayMusic () {
		bg.clip=bgmusic;
		bg.Play();
	}
}
