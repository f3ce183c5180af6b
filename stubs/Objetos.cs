// Stand-in for the Unity engine (UnityEngine): the object model the game's scripts use.
// Unity itself can't run here; this keeps a plain scene of named, tagged GameObjects with
// parents, active flags and components, and nothing more than src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string nombre;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		public static implicit operator bool(Object o)
		{
			// Only a null reference is false here; Unity also treats a destroyed object as false.
			return !ReferenceEquals(o, null);
		}

		/// <summary>
		/// The components of that type on active objects, in the order the objects were made.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			return Anfitrion.Activos().SelectMany(g => g.componentes).Where(c => type.IsInstanceOfType(c)).ToArray();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Only a GameObject can be cloned here, and a component passed in fails the cast,
			// unlike Unity, which clones the component's whole GameObject.
			return Anfitrion.Instanciar((GameObject)original, position, rotation);
		}

		public override string ToString()
		{
			return name;
		}
	}

	public sealed class GameObject : Object
	{
		internal bool activo = true;
		internal readonly List<Component> componentes = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			tag = "Untagged";
			transform = new Transform();
			transform.Unir(this);
			componentes.Add(transform);
			Anfitrion.Registrar(this);
		}

		public Transform transform { get; private set; }
		public string tag { get; set; }
		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get { return activo && (transform.parent == null ? Anfitrion.EnEscena(this) : transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (activo == value)
				return;
			activo = value;
			if (value)
				Anfitrion.Despertar(this);
		}

		public Component GetComponent(Type type)
		{
			return componentes.FirstOrDefault(c => type.IsInstanceOfType(c));
		}

		public Component[] GetComponents(Type type)
		{
			return componentes.Where(c => type.IsInstanceOfType(c)).ToArray();
		}

		public Component GetComponent(string type)
		{
			return componentes.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType);
			c.Unir(this);
			componentes.Add(c);
			Anfitrion.Despertar(c);
			return c;
		}

		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Light light { get { return GetComponent<Light>(); } }

		public static GameObject Find(string name)
		{
			// Only the object's own name is compared, so a path such as "a/b" finds nothing,
			// unlike Unity, which follows such a path down the hierarchy.
			return Anfitrion.Activos().FirstOrDefault(g => g.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws; the
			// array overload below likewise returns an empty array.
			return Anfitrion.Activos().FirstOrDefault(g => g.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Anfitrion.Activos().Where(g => g.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; private set; }

		internal void Unir(GameObject go)
		{
			gameObject = go;
		}

		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Light light { get { return gameObject.light; } }
	}

	public class Transform : Component
	{
		Transform padre;
		internal readonly List<Transform> hijos = new List<Transform>();
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return padre; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (padre != null)
					padre.hijos.Remove(this);
				else
					Anfitrion.raices.Remove(gameObject);
				padre = value;
				if (padre != null)
					padre.hijos.Add(this);
				else
					Anfitrion.raices.Add(gameObject);
				position = p;
				rotation = r;
				Anfitrion.Despertar(gameObject);
			}
		}

		public Vector3 position
		{
			// The parent's scale is ignored, so the world position is only rotated and offset,
			// unlike Unity, where the parent's scale also stretches localPosition.
			get { return padre == null ? localPosition : padre.position + padre.rotation * localPosition; }
			set { localPosition = padre == null ? value : Quaternion.Inverse(padre.rotation) * (value - padre.position); }
		}

		public Quaternion rotation
		{
			get { return padre == null ? localRotation : padre.rotation * localRotation; }
			set { localRotation = padre == null ? value : Quaternion.Inverse(padre.rotation) * value; }
		}

		public int childCount { get { return hijos.Count; } }

		public Transform GetChild(int index)
		{
			return hijos[index];
		}

		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string parte in name.Split('/'))
			{
				t = t.hijos.FirstOrDefault(h => h.name == parte);
				if (t == null)
					return null;
			}
			return t;
		}

		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}

		public Vector3 InverseTransformPoint(Vector3 position)
		{
			return Quaternion.Inverse(rotation) * (position - this.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 direccion = worldPosition - position;
			if (direccion.magnitude > 0)
				rotation = Quaternion.LookRotation(direccion);
		}
	}

	public class Behaviour : Component
	{
		bool activado = true;
		internal bool despierto;
		internal bool iniciado;

		public bool enabled
		{
			get { return activado; }
			set
			{
				bool antes = activado;
				activado = value;
				if (value && !antes && despierto && gameObject.activeInHierarchy)
					Anfitrion.Llamar(this, "OnEnable");
			}
		}
	}

	public class Coroutine { }

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Anfitrion.IniciarCorrutina(this, routine);
			return new Coroutine();
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return StartCoroutine(routine);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float segundos;

		public WaitForSeconds(float seconds)
		{
			segundos = seconds;
		}
	}
}
