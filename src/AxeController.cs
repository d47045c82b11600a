/*
 * Handles a melee swing on Fire1: a cooldown limits the rate, then Attack plays a swing sound and
 * raycasts from the aim object, damaging any Health it hits and pushing any rigidbody.
 */
using UnityEngine;

public class AxeController : MonoBehaviour
{
	// Aim System

	public GameObject aim;
	public float zoom = 45f;

	// Axe System

	public Animator anim;

	private AudioSource aud;
	public AudioClip sfx_swing;

	public float
		fire_rate,
		dmg,
		range,
		impact_force;

	private float fireNext;
	public float spread;
	public bool auto;

	void Start()
	{
		aud = GetComponent<AudioSource>();
	}

	void Update()
	{
		if (Input.GetButtonDown("Fire1") && Time.time >= fireNext)
		{
			// With fire_rate 2, swings are at least 0.5 seconds apart.
			fireNext = Time.time + 1f / fire_rate;

			// Attack Animation

			anim.Play("Attack", -1, 0f);

			Attack();
		}
	}

	void Attack()
	{
		// Pitch varies between 0.9 and 1.1 so repeated swings sound different.
		aud.pitch = UnityEngine.Random.Range(0.9f, 1.1f);
		aud.PlayOneShot(sfx_swing);

		// Raycast

		RaycastHit hit;

		if (Physics.Raycast(aim.transform.position, aim.transform.forward, out hit, range))
		{
			// Receive Damage

			Health hp = hit.collider.GetComponent<Health>();

			// Objects without Health still get the push below if they have a rigidbody.
			if (hp != null)
			{
				// Damage

				hp.hp -= dmg;

				// Impact

				if (hp.impact != null)
				{
					GameObject obj = Instantiate(hp.impact, hit.point, Quaternion.LookRotation(hit.normal));
					Destroy(obj, 2f);
				}
			}

			// Impact Force

			if (hit.rigidbody != null)
				hit.rigidbody.AddForce(-hit.normal * impact_force);
		}
	}
}
