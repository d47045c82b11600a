/*
 * A component holding a hit-point value and an impact GameObject, with no methods.
 */
using UnityEngine;

public class Health : MonoBehaviour
{
	public float hp;
	public GameObject impact;
}
