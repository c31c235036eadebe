/*
 * Awake stores each new player component in the static Instance, so the latest one wins.
 */
using UnityEngine;

public class RpgPlayerController : MonoBehaviour
{
	public static RpgPlayerController Instance;

	void Awake () => Instance = this;
}
