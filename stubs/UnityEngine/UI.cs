// Stand-in for the Unity engine's UI: graphics that fill a mesh through OnPopulateMesh, and a
// plain text layout in place of the font renderer: four vertices per character of the raw string,
// rich-text tags zero-width, a fixed advance per character, and '\n' starting a new line.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];

		public int vertexCount
		{
			get { return vertices.Length; }
		}
	}

	public struct UIVertex
	{
		public Vector3 position;
		public Color color;
	}

	public class CanvasRenderer : Component
	{
		Mesh mesh;

		public void SetMesh(Mesh mesh)
		{
			this.mesh = mesh;
		}

		public Mesh GetMesh()
		{
			return mesh;
		}
	}

	public struct TextGenerationSettings
	{
		public int fontSize;
		public Vector2 generationExtents;
		public Vector2 pivot;
	}

	public class TextGenerator
	{
		readonly List<UIVertex> vertices = new List<UIVertex>();

		public IList<UIVertex> verts
		{
			get { return vertices; }
		}

		/// <summary>Lays str out from the top left of the extents, one fontSize square a character,
		/// a rich-text tag's characters zero-width; positions are relative to the pivot.</summary>
		public bool Populate(string str, TextGenerationSettings settings)
		{
			vertices.Clear();
			float size = settings.fontSize;
			float left = -settings.pivot.x * settings.generationExtents.x;
			float x = left;
			float top = (1 - settings.pivot.y) * settings.generationExtents.y;
			int tagEnd = -1;
			for (int i = 0; i < str.Length; i++)
			{
				if (str[i] == '<' && i > tagEnd)
				{
					tagEnd = str.IndexOf('>', i);
				}
				float width = i <= tagEnd || str[i] == '\n' ? 0 : size;
				AddVertex(x, top);
				AddVertex(x + width, top);
				AddVertex(x + width, top - size);
				AddVertex(x, top - size);
				x += width;
				if (str[i] == '\n')
				{
					x = left;
					top -= size;
				}
			}
			return true;
		}

		void AddVertex(float x, float y)
		{
			vertices.Add(new UIVertex { position = new Vector3(x, y, 0), color = Color.white });
		}
	}
}

namespace UnityEngine
{
	public static class RectTransformUtility
	{
		/// <summary>With the canvas overlaying the screen at the origin, a screen point is the
		/// point less the rect's position.</summary>
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
		{
			localPoint = screenPoint - (Vector2)rect.position;
			return true;
		}
	}
}

namespace UnityEngine.UI
{
	public enum CanvasUpdate
	{
		Prelayout,
		Layout,
		PostLayout,
		PreRender,
		LatePreRender,
	}

	public class VertexHelper : System.IDisposable
	{
		readonly List<UIVertex> vertices = new List<UIVertex>();

		public int currentVertCount
		{
			get { return vertices.Count; }
		}

		public void Clear()
		{
			vertices.Clear();
		}

		public void AddUIVertexQuad(UIVertex[] verts)
		{
			vertices.AddRange(verts);
		}

		public void FillMesh(Mesh mesh)
		{
			mesh.vertices = vertices.ConvertAll(v => v.position).ToArray();
		}

		public void Dispose()
		{
			Clear();
		}
	}

	[RequireComponent(typeof(RectTransform))]
	[RequireComponent(typeof(CanvasRenderer))]
	public class Graphic : MonoBehaviour
	{
		public Color color { get; set; } = Color.white;
		public bool raycastTarget { get; set; } = true;

		public RectTransform rectTransform
		{
			get { return transform as RectTransform; }
		}

		public CanvasRenderer canvasRenderer
		{
			get { return GetComponent<CanvasRenderer>(); }
		}

		public float pixelsPerUnit
		{
			get { return 1; }
		}

		/// <summary>Before rendering, fills the mesh through OnPopulateMesh.</summary>
		public virtual void Rebuild(CanvasUpdate update)
		{
			if (update == CanvasUpdate.PreRender)
			{
				using (VertexHelper vh = new VertexHelper())
				{
					OnPopulateMesh(vh);
					Mesh mesh = new Mesh();
					vh.FillMesh(mesh);
					canvasRenderer.SetMesh(mesh);
				}
			}
		}

		/// <summary>Fills the rect with one quad.</summary>
		protected virtual void OnPopulateMesh(VertexHelper toFill)
		{
			Rect r = rectTransform.rect;
			toFill.Clear();
			toFill.AddUIVertexQuad(new[]
			{
				new UIVertex { position = new Vector3(r.xMin, r.yMax, 0), color = color },
				new UIVertex { position = new Vector3(r.xMax, r.yMax, 0), color = color },
				new UIVertex { position = new Vector3(r.xMax, r.yMin, 0), color = color },
				new UIVertex { position = new Vector3(r.xMin, r.yMin, 0), color = color },
			});
		}

		/// <summary>No canvas scaling here, so every point is already on a pixel.</summary>
		public Vector2 PixelAdjustPoint(Vector2 point)
		{
			return point;
		}
	}

	public class MaskableGraphic : Graphic
	{
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
	}

	public class FontData
	{
		public Font font;
		public int fontSize = 14;
		public TextAnchor alignment = TextAnchor.UpperLeft;

		public static FontData defaultFontData
		{
			get { return new FontData(); }
		}
	}

	public class Text : MaskableGraphic
	{
		FontData m_FontData = FontData.defaultFontData;
		string m_Text = "";
		TextGenerator m_TextCache;
		protected bool m_DisableFontTextureRebuiltCallback;

		public virtual string text
		{
			get { return m_Text; }
			set { m_Text = value ?? ""; }
		}

		public Font font
		{
			get { return m_FontData.font; }
			set { m_FontData.font = value; }
		}

		public int fontSize
		{
			get { return m_FontData.fontSize; }
			set { m_FontData.fontSize = value; }
		}

		public TextGenerator cachedTextGenerator
		{
			get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
		}

		public TextGenerationSettings GetGenerationSettings(Vector2 extents)
		{
			return new TextGenerationSettings { fontSize = m_FontData.fontSize, generationExtents = extents, pivot = rectTransform.pivot };
		}

		public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
		{
			int i = (int)anchor;
			return new Vector2((i % 3) * 0.5f, 1 - (i / 3) * 0.5f);
		}

		/// <summary>Lays the text out and adds one quad a character.</summary>
		protected override void OnPopulateMesh(VertexHelper toFill)
		{
			toFill.Clear();
			if (font == null)
			{
				return;
			}
			cachedTextGenerator.Populate(text, GetGenerationSettings(rectTransform.rect.size));
			IList<UIVertex> verts = cachedTextGenerator.verts;
			UIVertex[] quad = new UIVertex[4];
			for (int i = 0; i < verts.Count; i++)
			{
				quad[i % 4] = verts[i];
				quad[i % 4].color = color;
				if (i % 4 == 3)
				{
					toFill.AddUIVertexQuad(quad);
				}
			}
		}
	}

	public class InputField : MonoBehaviour
	{
		public delegate char OnValidateInput(string text, int charIndex, char addedChar);
	}

	public static class DefaultControls
	{
		public struct Resources
		{
		}

		public static GameObject CreateImage(Resources resources)
		{
			return new GameObject("Image", typeof(Image));
		}
	}
}
