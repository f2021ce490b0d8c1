// Stand-in for the Unity engine's rendering types: cameras, renderers, materials, textures, meshes.
// They hold the values set on them and draw nothing.
namespace UnityEngine
{
	public enum RenderTextureFormat
	{
		ARGB32 = 0,
		Depth = 1,
		Default = 7,
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class RenderTexture : Texture
	{
		public RenderTextureFormat format;
		public int depth;

		public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
			this.format = format;
		}

		public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default)
		{
		}

		public bool Create()
		{
			return true;
		}

		public void Release()
		{
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// This always makes a new shader with the given name, so a name that matches no shader
		/// still gives an object, unlike the engine, which gives null.
		/// </summary>
		public static Shader Find(string name)
		{
			return new Shader { name = name };
		}
	}

	public class Material : Object
	{
		Shader _shader;

		public Texture mainTexture;
		public int renderQueue = 2000;

		public Material(Shader shader)
		{
			_shader = shader;
		}
	}

	public class Camera : Behaviour
	{
		public RenderTexture targetTexture;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public float depth;
		public float aspect = 1f;
		public Color backgroundColor;

		/// <summary>No projection is drawn: a screen point maps to itself.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public class Renderer : Component
	{
		Material[] _materials = new Material[0];

		public bool enabled = true;

		public Material sharedMaterial
		{
			get { return _materials.Length > 0 ? _materials[0] : null; }
			set { _materials = new Material[] { value }; }
		}

		public Material material
		{
			// This returns the shared material itself, while the engine's material getter gives
			// this renderer its own copy, so a change made through it here reaches every renderer
			// that shares that material.
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}

		public Material[] materials
		{
			get { return _materials; }
			set { _materials = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Sprite : Object
	{
		public Bounds bounds;
		public float pixelsPerUnit = 100f;
	}

	public class LineRenderer : Renderer
	{
		Vector3[] _positions = new Vector3[0];
		float _startWidth;
		float _endWidth;

		public void SetVertexCount(int count)
		{
			System.Array.Resize(ref _positions, count);
		}

		public void SetPosition(int index, Vector3 position)
		{
			_positions[index] = position;
		}

		public void SetWidth(float start, float end)
		{
			_startWidth = start;
			_endWidth = end;
		}
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];
		public Bounds bounds;

		public void RecalculateNormals()
		{
		}

		public void Optimize()
		{
		}
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;
	}
}
