/*
 * Tests Palalat, ScaleScene and Quit with xUnit on a 1600 by 800 screen. There the 5-unit
 * orthographic camera shows 20 by 10 units and moves 4*0.5 = 2 units per frame once move is set.
 * Each test gets a fresh camera from the constructor, but Screen, Time, Input, Camera.main and the
 * console are static and stay shared.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static Palalat.AutoScale;
using static Program;

public class GameTests
{
	private readonly CameraMove cam;

	public GameTests()
	{
		Screen.width = 1600;
		Screen.height = 800;
		Time.deltaTime = 0.5f;
		this.cam = MainCamera();
		this.cam.speed = 4f;
		Send("Awake", this.cam);
	}

	private static Palalat Layer(Action<Palalat> set)
	{
		Palalat layer = Sprite<Palalat>();
		set(layer);
		// The settings are applied before Awake so that Awake sees them.
		Send("Awake", layer);
		return layer;
	}

	[Theory]
	[InlineData(nonScale, 1f, 1f)]
	[InlineData(scaleX, 5f, 1f)]
	[InlineData(scaleY, 1f, 2.5f)]
	[InlineData(scaleXY, 5f, 2.5f)]
	[InlineData(scaleXYfix, 5f, 5f)]
	public void LayerScalesToTheScreen(Palalat.AutoScale scale, float x, float y)
	{
		// The expected values are the visible 20 by 10 units over the 4-unit sprite, giving 5 and
		// 2.5.
		Vector3 size = GameTests.Layer(l => l.autoScale = scale).transform.localScale;
		Assert.Equal((x, y), (size.x, size.y));
	}

	[Fact]
	public void LayersMoveWithTheScrollingCamera()
	{
		Palalat own = GameTests.Layer(l => { l.speed = 2f; l.scaleSpeedCamera = 3f; });
		Palalat onCamera = GameTests.Layer(l => l.staticCamera = true);
		Frame(this.cam, own, onCamera);
		this.cam.move = true;
		Frame(this.cam, own, onCamera);
		// onCamera ends at 2, the camera's x after its one moving frame, because the first Frame
		// ran with move off.
		Assert.Equal((3.5f, 2f), (own.transform.position.x, onCamera.transform.position.x));
	}

	[Fact]
	public void LayerJumpsAheadOfTheCamera()
	{
		Palalat layer = GameTests.Layer(l => { l.autoScale = scaleX; l.autoRemoveCamera = true; l.delta = new Vector2(30f, 1f); });
		this.cam.transform.position = new Vector3(22.5f, 0f, 0f);
		Frame(layer);
		Vector3 jumped = layer.transform.position;
		Send("OnEnable", layer);
		// 20 is the sprite's width of 4 times its scaleX factor of 5.
		Assert.Equal((20f, 30f, 1f, 0f), (layer.deltaRemove.x, jumped.x, jumped.y, layer.transform.position.x));
	}

	[Fact]
	public void ScaleSceneFitsTheScreenWidth()
	{
		ScaleScene back = Sprite<ScaleScene>();
		Send("Awake", back);
		Send("Start", back);
		Assert.Equal(5.05f, back.transform.localScale.x, 3);
	}

	[Fact]
	public void EscapeQuits()
	{
		Quit quit = new GameObject().AddComponent<Quit>();
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Frame(quit);
		Input.keyDown = KeyCode.Escape;
		Frame(quit);
		Assert.Equal("111\ncom.unity3d.player.UnityPlayer.currentActivity.esc()\n", output.ToString());
	}
}
