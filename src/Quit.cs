/*
 * Sends each Escape key press to SDK.esc.
 */
using UnityEngine;

public class Quit : MonoBehaviour
{
	public static Quit instance;

	private void Awake()
	{
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			SDK.esc();
		}
	}
}
