// Stand-in for the Unity engine (UnityEngine): the components and assets the game's scripts use.
// No renderer, physics engine or sound is rebuilt: these hold or compute plain values.
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object { }

	public class Texture2D : Texture { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class AudioClip : Object
	{
		public float length { get; set; }
	}

	public class Renderer : Component
	{
		public Material material;
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class ParticleSystem : Component { }

	/// <summary>
	/// A HUD image placed in screen pixels: position and localScale are fractions of the screen,
	/// pixelInset adds pixels.
	/// </summary>
	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public Rect RectanguloEnPantalla()
		{
			Vector3 p = transform.position;
			Vector3 e = transform.localScale;
			return new Rect(p.x * Screen.width - e.x * Screen.width / 2 + pixelInset.x, p.y * Screen.height - e.y * Screen.height / 2 + pixelInset.y,
				e.x * Screen.width + pixelInset.width, e.y * Screen.height + pixelInset.height);
		}

		public bool HitTest(Vector3 screenPosition)
		{
			return RectanguloEnPantalla().Contains(screenPosition);
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
		public Vector2 pixelOffset;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public float volume = 1;
		public bool playOnAwake = true;
		public bool mute;

		/// <summary>
		/// Nothing sounds.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}

		public void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
		public float mass = 1;
		public Vector3 centerOfMass;
		public RigidbodyConstraints constraints;

		/// <summary>
		/// The push, fading to nothing at the radius, goes straight into the velocity.
		/// </summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			// A radius of 0 gives no push at any positive distance here, unlike Unity, where a
			// zero radius applies the full force whatever the distance.
			Vector3 desde = explosionPosition - Vector3.up * upwardsModifier;
			Vector3 direccion = transform.position - desde;
			float distancia = Vector3.Distance(transform.position, explosionPosition);
			if (distancia > explosionRadius)
				return;
			velocity = velocity + direccion.normalized * (explosionForce * (1 - distancia / explosionRadius) / mass);
		}
	}

	public class Collider : Component { }

	public struct WheelFrictionCurve
	{
		public float extremumSlip;
		public float extremumValue;
		public float asymptoteSlip;
		public float asymptoteValue;
		public float stiffness;
	}

	public struct WheelHit { }

	public class WheelCollider : Collider
	{
		public float steerAngle;
		public float motorTorque;
		public float rpm;
		public float suspensionDistance;
		public WheelFrictionCurve forwardFriction;
		public WheelFrictionCurve sidewaysFriction;
	}

	public struct ContactPoint
	{
		public Vector3 point;
	}

	/// <summary>
	/// Made by the host when it delivers a collision; no physics engine finds them.
	/// </summary>
	public class Collision
	{
		public Collision(GameObject otro, Vector3 velocidad_relativa)
		{
			gameObject = otro;
			relativeVelocity = velocidad_relativa;
			contacts = new[] { new ContactPoint { point = otro.transform.position } };
		}

		public GameObject gameObject { get; private set; }
		public Vector3 relativeVelocity { get; private set; }
		public ContactPoint[] contacts { get; private set; }
	}

	public static class Physics
	{
		static readonly System.Collections.Generic.HashSet<(int, int)> ignoradas = new System.Collections.Generic.HashSet<(int, int)>();

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			// A collider counts only if its object's position lies within the radius, and its
			// shape and size are ignored, unlike Unity, which tests the collider's bounds against
			// the sphere.
			return Anfitrion.Activos().SelectMany(g => g.componentes.OfType<Collider>())
				.Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();
		}

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
		{
			// Pairs are kept in the order given, so ignoring (1, 2) leaves
			// GetIgnoreLayerCollision(2, 1) false, unlike Unity, whose layer collision matrix is
			// symmetric.
			if (ignore)
				ignoradas.Add((layer1, layer2));
			else
				ignoradas.Remove((layer1, layer2));
		}

		public static bool GetIgnoreLayerCollision(int layer1, int layer2)
		{
			return ignoradas.Contains((layer1, layer2));
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>
		/// A plain pinhole projection of the camera's transform, in pixels from the bottom-left.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = transform.InverseTransformPoint(position);
			float escala = Screen.height / 2 / (float)System.Math.Tan(fieldOfView * System.Math.PI / 360);
			return new Vector3(Screen.width / 2f + p.x / p.z * escala, Screen.height / 2f + p.y / p.z * escala, p.z);
		}
	}

	public enum FogMode { Linear = 1, Exponential, ExponentialSquared }

	public static class RenderSettings
	{
		public static bool fog;
		public static FogMode fogMode;
		public static Color fogColor;
		public static float fogDensity;
		public static float fogStartDistance;
		public static float fogEndDistance;
		public static Color ambientLight;
		public static Material skybox;
	}
}
