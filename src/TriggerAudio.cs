/*
 * Plays a sound once, the first time an object carrying FPSController enters or stays in this
 * trigger; the public triggered flag blocks any replay while it stays true.
 */
using UnityEngine;

public class TriggerAudio : MonoBehaviour
{
	private AudioSource aud;
	public AudioClip sound;
	public bool triggered = false;

	void Start()
	{
		aud = GetComponent<AudioSource>();
	}

	void OnTriggerEnter(Collider other)
	{

		if (other.GetComponent<FPSController>() != null)
		{
			if (!triggered)
			{
				aud.PlayOneShot(sound);
				triggered = true;
			}
		}
	}

	void OnTriggerStay(Collider other)
	{

		if (other.GetComponent<FPSController>() != null)
		{
			if (!triggered)
			{
				aud.PlayOneShot(sound);
				triggered = true;
			}
		}
	}
}
