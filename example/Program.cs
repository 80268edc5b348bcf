// Does the Unity engine's part: runs the game's scripts in a scene, frame by frame.
using UnityEngine;

// Builds a scene by hand and runs it as the engine would. A moving camera, two Palalat layers, a
// ScaleScene and a Quit are set up, then sent Awake, OnEnable and Start. The scene is then stepped
// through ten frames while the x positions print.
Screen.width = args.Length > 1 ? int.Parse(args[0]) : 1920;
Screen.height = args.Length > 1 ? int.Parse(args[1]) : 1080;
Time.deltaTime = 0.5f;
CameraMove cam = MainCamera();
cam.move = true;
cam.speed = 5f;
Palalat far = Sprite<Palalat>();
far.autoScale = Palalat.AutoScale.scaleXYfix;
far.scaleSpeedCamera = 1f;
far.autoRemoveCamera = true;
far.delta = new Vector2(20f, 0f);
Palalat near = Sprite<Palalat>();
near.autoScale = Palalat.AutoScale.scaleX;
near.staticCamera = true;
ScaleScene back = Sprite<ScaleScene>();
Component[] scene = { cam, far, near, back, new GameObject().AddComponent<Quit>() };
// Every component gets each message before the next message is sent, so Awake has run everywhere
// before any Start.
Send("Awake", scene);
Send("OnEnable", scene);
Send("Start", scene);
Console.WriteLine($"scales: far {far.transform.localScale}, near {near.transform.localScale}, back {back.transform.localScale}");
for (int frame = 1; frame <= 10; frame++)
{
	// Escape is pressed only on the tenth frame. With speed 5 and a frame time of 0.5 the camera
	// moves 2.5 per frame and reaches x 25.
	Input.keyDown = frame == 10 ? KeyCode.Escape : KeyCode.None;
	Frame(scene);
	Console.WriteLine($"x: camera {cam.transform.position.x:0.##}, far {far.transform.position.x:0.##}, near {near.transform.position.x:0.##}");
}

public partial class Program
{
	public static CameraMove MainCamera()
	{
		GameObject camera = new GameObject();
		Camera.main = camera.AddComponent<Camera>();
		Camera.main.orthographicSize = 5f;
		return camera.AddComponent<CameraMove>();
	}

	public static T Sprite<T>() where T : MonoBehaviour, new()
	{
		GameObject o = new GameObject();
		o.AddComponent<SpriteRenderer>().sprite = new Sprite(new Bounds(new Vector3(4f, 4f, 0f)));
		return o.AddComponent<T>();
	}

	public static void Send(string message, params Component[] scene) => Array.ForEach(scene, c => c.gameObject.SendMessage(message));

	public static void Frame(params Component[] scene)
	{
		Program.Send("Update", scene);
		Program.Send("LateUpdate", scene);
	}
}
