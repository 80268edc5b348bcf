/*
 * Scrolls the camera right at speed units per second while move is set.
 */
using UnityEngine;

public class CameraMove : MonoBehaviour
{
	public bool move;

	public float widthScene;

	public float speed;

	private void Awake()
	{
		// Half the visible width, for example 5*1600/800 = 10.
		this.widthScene = Camera.main.orthographicSize * (float)Screen.width / (float)Screen.height;
	}

	private void Update()
	{
		if (this.move)
		{
			base.transform.position = new Vector3(base.transform.position.x + this.speed * Time.deltaTime, base.transform.position.y, base.transform.position.z);
		}
	}
}
