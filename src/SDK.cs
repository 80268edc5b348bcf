/*
 * Calls esc on the current Unity Android activity through JNI.
 */
using UnityEngine;

public class SDK
{
	public static void esc()
	{
		Debug.Log("111");
		new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity").Call("esc");
	}
}
