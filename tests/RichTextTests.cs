/*
 * Tests RichText, which draws each material=underline span as a pooled Image child sized to the
 * text. When a click lands on a span, it logs that span's n and p values as warnings. NewRichText
 * builds the component with its TestRichText companion and forces a rebuild. Underlines collects
 * the active child Images, and Click captures what a click logs. Further tests cover the
 * RichTextResourceManager pool and sprite loading, ImageFrameAnimation stepping under a set
 * Time.deltaTime, and the vertex logging of RichTextTest.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class RichTextTests
{
	/// <summary>
	/// c sets the underline colour and h its height, while n and p are the two values a click on
	/// the span logs.
	/// </summary>
	const string Shop = "<material=underline c=#FF0000 h=2 n=buy p=7>shop</material>";

	static RichText NewRichText(string text)
	{
		GameObject go = new GameObject("RichText");
		RichText richText = go.AddComponent<RichText>();
		go.AddComponent<TestRichText>().richText = richText;
		richText.font = new Font("Arial");
		richText.text = text;
		// Start is sent directly and a PreRender rebuild is forced, so the underlines exist before
		// the test reads them.
		go.SendMessage("Start");
		richText.Rebuild(CanvasUpdate.PreRender);
		return richText;
	}

	static List<Image> Underlines(RichText richText)
	{
		// Underlines handed back to the pool stay as inactive children, so only active children
		// count as current.
		return Enumerable.Range(0, richText.transform.childCount).Select(i => richText.transform.GetChild(i).gameObject)
			.Where(go => go.activeSelf).Select(go => go.GetComponent<Image>()).ToList();
	}

	static List<string> Click(RichText richText, float x, float y)
	{
		return Support.Logs(() => richText.OnPointerClick(new PointerEventData(null) { position = new Vector2(x, y) }));
	}

	[Fact]
	public void AnUnderlinedSpanShowsItsUnderlineAndReportsItsTagWhenClicked()
	{
		// 14 units a character from x = -50: "Go " ends at -8, "shop" spans -8 to 48, on the line
		// from y = 50 down to 36.
		RichText richText = NewRichText("Go " + Shop + " now");
		// The underline is centred under "shop". Its width is 48 - (-8) = 56 and its x is (-8 +
		// 48) / 2 = 20. Its y is 36 - 2 / 2 = 35, half its height below the bottom of the line.
		Image underline = Assert.Single(Underlines(richText));
		Assert.Equal(new Color(1, 0, 0, 1), underline.color);
		Assert.Equal(new Vector2(56, 2), underline.rectTransform.sizeDelta);
		Assert.Equal(new Vector3(20, 35, 0), underline.rectTransform.localPosition);
		Assert.Equal(new[] { "Warning: buy", "Warning: 7" }, Click(richText, 20, 43));
		// x = 70 lies past the span's right edge at 48, so the click logs nothing.
		Assert.Empty(Click(richText, 70, 43));
	}

	[Fact]
	public void EachSpanAndEachLineGetsItsOwnUnderline()
	{
		// The second span crosses a line break and gets one underline per line: "no" is 2 × 14 =
		// 28 wide and "w" is 14.
		RichText richText = NewRichText("Go " + Shop + " <material=underline c=#00FF00 h=3 n=sell p=8>no\nw</material>");
		List<Image> underlines = Underlines(richText);
		Assert.Equal(3, underlines.Count);
		Assert.Equal(new Vector2(28, 3), underlines[1].rectTransform.sizeDelta);
		Assert.Equal(new Vector2(14, 3), underlines[2].rectTransform.sizeDelta);
		Assert.Equal(new[] { "Warning: buy", "Warning: 7" }, Click(richText, 0, 43));
		Assert.Equal(new[] { "Warning: sell", "Warning: 8" }, Click(richText, 70, 43));
		// The second line starts again at x = -50 and lies below y = 36, so (-45, 30) lands on the
		// "w" of the sell span.
		Assert.Equal(new[] { "Warning: sell", "Warning: 8" }, Click(richText, -45, 30));
	}

	[Fact]
	public void ChangedTextSendsTheOldUnderlinesBackToThePool()
	{
		RichText richText = NewRichText("Go " + Shop);
		GameObject old = Underlines(richText)[0].gameObject;
		// Rebuilding with plain text deactivates the old underline and returns it to the pool,
		// which hands that same object out next.
		richText.text = "plain";
		richText.Rebuild(CanvasUpdate.PreRender);
		Assert.Empty(Underlines(richText));
		Assert.False(old.activeSelf);
		Assert.Same(old, RichTextResourceManager.Instance.GetPoolObject(RichTextResourceType.Image));
	}

	[Fact]
	public void ThePoolGivesBackWhatItHoldsActiveAndANewOneOnceItWasDestroyed()
	{
		var pool = RichTextResourceManager.Instance;
		GameObject go = pool.GetPoolObject(RichTextResourceType.ImageFrameAnimation);
		Assert.NotNull(go.GetComponent<ImageFrameAnimation>());
		pool.SetPoolObject(RichTextResourceType.ImageFrameAnimation, go);
		Assert.False(go.activeSelf);
		Assert.Same(go, pool.GetPoolObject(RichTextResourceType.ImageFrameAnimation));
		Assert.True(go.activeSelf);
		pool.SetPoolObject(RichTextResourceType.ImageFrameAnimation, go);
		// Once a pooled object has been destroyed, the pool creates a new one instead of returning
		// the dead one.
		Object.Destroy(go);
		GameObject fresh = pool.GetPoolObject(RichTextResourceType.ImageFrameAnimation);
		Assert.True(fresh);
		Assert.NotSame(go, fresh);
	}

	[Fact]
	public void SetSpriteLoadsTheSpriteUnderResources()
	{
		string data = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		Directory.CreateDirectory(Path.Combine(data, "Resources", "icons"));
		File.WriteAllBytes(Path.Combine(data, "Resources", "icons", "star.png"), new byte[0]);
		string oldData = Application.dataPath;
		// dataPath is pointed at a temporary folder containing Resources/icons/star.png and
		// restored in finally. The loaded sprite takes its file's name.
		Application.dataPath = data;
		try
		{
			Image image = new GameObject("i").AddComponent<Image>();
			RichTextResourceManager.Instance.SetSprite("icons/star", image);
			Assert.Equal("star", image.sprite.name);
			List<Sprite> loaded = null;
			RichTextResourceManager.Instance.LoadSprite(new[] { "icons/star", "icons/star" }, list => loaded = list);
			// LoadSprite returns one sprite per requested path, duplicates included.
			Assert.Equal(2, loaded.Count);
		}
		finally
		{
			Application.dataPath = oldData;
			Directory.Delete(data, true);
		}
	}

	[Fact]
	public void ImageFrameAnimationStepsWrapsStopsReversesAndPauses()
	{
		Sprite[] sprites = { new Sprite { name = "0" }, new Sprite { name = "1" }, new Sprite { name = "2" } };
		GameObject go = new GameObject("anim");
		ImageFrameAnimation anim = go.AddComponent<ImageFrameAnimation>();
		Image image = go.GetComponent<Image>();
		string Step()
		{
			go.SendMessage("Update");
			return image.sprite.name;
		}
		// At 0.15 s per Update each step advances exactly one frame. At 0.05 s, used further down,
		// one Update is not enough to leave frame 0.
		Time.deltaTime = 0.15f;
		anim.Init(sprites);
		Assert.Equal("0", image.sprite.name);
		Assert.Equal(new[] { "1", "2", "0" }, new[] { Step(), Step(), Step() });
		// Reverse play continues backwards from the current frame and wraps from 0 to the last
		// frame.
		anim.PlayReverse();
		Assert.Equal(new[] { "2", "1" }, new[] { Step(), Step() });
		anim.Pause();
		Assert.Equal("1", Step());
		// A non-looping run stops on the last frame and keeps showing it on every later Update.
		anim.Init(sprites, isLoop: false);
		Assert.Equal(new[] { "1", "2", "2", "2" }, new[] { Step(), Step(), Step(), Step() });
		Time.deltaTime = 0.05f;
		anim.Init(sprites);
		Assert.Equal("0", Step());
		// An empty sprite list leaves the image on the sprite it already shows.
		anim.Init(new Sprite[0], isForward: false);
		Assert.Equal("0", Step());
	}

	[Fact]
	public void RichTextTestLogsFourPositionsAndFillsOneQuadPerCharacter()
	{
		GameObject go = new GameObject("t");
		RichTextTest text = go.AddComponent<RichTextTest>();
		text.font = new Font("Arial");
		text.text = "ab\nc";
		List<string> logs = Support.Logs(() => text.Rebuild(CanvasUpdate.PreRender));
		// "ab\nc" is four characters counting the line break. One quad of four vertices per
		// character gives 4 × 4 = 16 vertices, and the first vertex logged sits at the top-left
		// corner.
		Assert.Equal(4, logs.Count(l => l == "Log: --------------------"));
		Assert.Equal(16, logs.Count(l => l.StartsWith("Warning: (")));
		Assert.Equal("Warning: (-50.00, 50.00, 0.00)", logs[1]);
		Assert.Equal(16, go.GetComponent<CanvasRenderer>().GetMesh().vertexCount);
	}
}
