/*
 * Stretches the sprite in Start so its width is the camera's view width (2 × orthographicSize ×
 * aspect), with 2.02 making it slightly wider.
 */
using UnityEngine;

public class ScaleScene : MonoBehaviour
{
	private SpriteRenderer sprite;

	private void Awake()
	{
		this.sprite = base.GetComponent<SpriteRenderer>();
	}

	private void Start()
	{
		base.transform.localScale = new Vector3((float)Screen.width / (float)Screen.height * Camera.main.orthographicSize * 2.02f / this.sprite.bounds.size.x, base.transform.localScale.y, base.transform.localScale.z);
	}
}
