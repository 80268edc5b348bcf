/*
 * Fits a sprite layer to the camera view once, then slides it along x each LateUpdate and jumps it
 * forward when the camera leaves it behind. Awake finds the main camera's CameraMove, scales the
 * sprite in SetData, and only then stores beginTran, so OnEnable puts back the scaled start
 * position. Each frame the layer moves by its own speed, and, while the camera reports moving, is
 * either pinned to the camera's x or moved by scaleSpeedCamera.
 */
using System;
using UnityEngine;

public class Palalat : MonoBehaviour
{
	public Palalat.AutoScale autoScale;

	public float speed;

	public float scaleSpeedCamera;

	public CameraMove cam;

	public Vector2 delta;

	public Vector2 deltaRemove;

	public bool staticCamera;

	public bool autoRemoveCamera;

	private SpriteRenderer render;

	private Vector3 currenCamera;

	private Transform _transform;

	private Vector3 beginTran;

	private void SetData()
	{
		// Factor that makes the sprite span the view, e.g. widthScene 10 and sprite width 5 give
		// 2*10/5 = 4.
		float widthScale = this.cam.widthScene * 2f / this.render.sprite.bounds.size.x;
		float heightScale = Camera.main.orthographicSize * 2f / this.render.sprite.bounds.size.y;
		if (this.autoScale == Palalat.AutoScale.scaleX)
		{
			this._transform.localScale = new Vector3(this._transform.localScale.x * widthScale, this._transform.localScale.y, this._transform.localScale.z);
		}
		else if (this.autoScale == Palalat.AutoScale.scaleY)
		{
			this._transform.localScale = new Vector3(this._transform.localScale.x, this._transform.localScale.y * heightScale, this._transform.localScale.z);
		}
		else if (this.autoScale == Palalat.AutoScale.scaleXY)
		{
			this._transform.localScale = new Vector3(this._transform.localScale.x * widthScale, this._transform.localScale.y * heightScale, this._transform.localScale.z);
		}
		else if (this.autoScale == Palalat.AutoScale.scaleXYfix)
		{
			// Scales both axes by the larger factor, so aspect is kept and both dimensions are
			// covered.
			this._transform.localScale = new Vector3(this._transform.localScale.x * Math.Max(widthScale, heightScale), this._transform.localScale.y * Math.Max(widthScale, heightScale), this._transform.localScale.z);
		}
		if (this.autoRemoveCamera)
		{
			// Half the scaled sprite width plus half the view width (orthographicSize times
			// aspect), e.g. 4*2/2 + 5*16/9 ≈ 12.9, so the layer is shifted only once fully off
			// screen.
			this.deltaRemove = new Vector2(this.render.sprite.bounds.size.x * this._transform.localScale.x / 2f + Camera.main.orthographicSize * (float)Screen.width / (float)Screen.height, this.deltaRemove.y);
		}
	}

	private void OnEnable()
	{
		this._transform.position = this.beginTran;
	}

	private void Awake()
	{
		this._transform = base.GetComponent<Transform>();
		this.render = base.GetComponent<SpriteRenderer>();
		this.cam = Camera.main.gameObject.GetComponent<CameraMove>();
		this.currenCamera = this.cam.transform.position;
		this.SetData();
		this.beginTran = this._transform.position;
	}

	private void LateUpdate()
	{
		if (this.speed != 0f)
		{
			this.Move(this.speed);
		}
		if (this.cam.move)
		{
			if (this.staticCamera)
			{
				this._transform.position = new Vector3(this.cam.transform.position.x, this._transform.position.y, this._transform.position.z);
			}
			else
			{
				this.Move(this.scaleSpeedCamera);
			}
		}
		// Checks only for the camera being to the right of the layer, so a layer ahead of the
		// camera is never shifted.
		if (this.cam.transform.position.x - this._transform.position.x > this.deltaRemove.x)
		{
			this.ReMove();
		}
	}

	private void Move(float speedMove)
	{
		this._transform.position = new Vector3(this._transform.position.x + speedMove * Time.deltaTime, this._transform.position.y, this._transform.position.z);
	}

	private void ReMove()
	{
		this._transform.localPosition = new Vector3(this._transform.position.x + this.delta.x, this._transform.position.y + this.delta.y, this._transform.position.z);
	}

	public enum AutoScale
	{
		nonScale,
		scaleX,
		scaleY,
		scaleXY,
		scaleXYfix
	}
}
