using UnityEngine;

public class SDK
{
	public static void esc()
	{
		Debug.Log("111");
		AndroidJavaClass androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject @static = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		@static.Call("esc", new object[0]);
	}
}
