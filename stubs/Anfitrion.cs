// Stand-in-only part of the Unity stand-in (not a Unity name): the scene and the frame loop that
// Unity runs for the game's scripts. A host (the start in example/, or a test) builds a scene,
// then calls Fotograma; it sets the frame's touches, delivers collisions and follows the scene
// that a script asks Application.LoadLevel for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Anfitrion
	{
		class Corrutina
		{
			public MonoBehaviour duenio;
			public IEnumerator rutina;
			public float espera;
			public int fotograma;
		}

		static readonly List<GameObject> objetos = new List<GameObject>();
		internal static readonly List<GameObject> raices = new List<GameObject>();
		static readonly List<Corrutina> corrutinas = new List<Corrutina>();
		static int fotograma;
		internal static readonly Dictionary<string, Object> recursos = new Dictionary<string, Object>();
		internal static string nivel_pedido;
		internal static readonly List<string> dibujos = new List<string>();
		internal static readonly List<string> errores = new List<string>();
		internal static readonly Dictionary<int, float> deslizadores = new Dictionary<int, float>();
		internal static int deslizadores_dibujados;

		/// <summary>
		/// The scene a script asked for with Application.LoadLevel, if any; the host loads it.
		/// </summary>
		public static string TomarNivelPedido()
		{
			string n = nivel_pedido;
			nivel_pedido = null;
			return n;
		}

		/// <summary>
		/// What the last frame's OnGUI drew.
		/// </summary>
		public static IList<string> Dibujos { get { return dibujos; } }

		/// <summary>
		/// Exceptions the scripts threw; as in Unity, each is logged and the frame goes on.
		/// </summary>
		public static IList<string> Errores { get { return errores; } }

		static void RegistrarError(Exception e)
		{
			errores.Add(e.ToString());
			Console.Error.WriteLine(e);
		}

		/// <summary>
		/// Empties the scene, as Unity does when it loads another; saved and static game state stay.
		/// </summary>
		public static void NuevaEscena()
		{
			objetos.Clear();
			raices.Clear();
			corrutinas.Clear();
			dibujos.Clear();
			deslizadores.Clear();
			Input.toques = new Touch[0];
			nivel_pedido = null;
		}

		public static void RegistrarRecurso(string ruta, Object recurso)
		{
			recursos[ruta] = recurso;
		}

		/// <summary>
		/// Takes an object out of the scene to serve as a prefab: its scripts don't wake until a copy
		/// is made with Instantiate.
		/// </summary>
		public static void Prefab(GameObject go)
		{
			raices.Remove(go);
		}

		public static void Tocar(params Touch[] toques)
		{
			Input.toques = toques;
		}

		public static void FijarDeslizador(int indice, float valor)
		{
			deslizadores[indice] = valor;
		}

		public static void Colision(GameObject objeto, Collision colision)
		{
			foreach (Behaviour b in objeto.componentes.OfType<Behaviour>().ToList())
				Llamar(b, "OnCollisionEnter", colision);
		}

		internal static void Registrar(GameObject go)
		{
			objetos.Add(go);
			raices.Add(go);
		}

		internal static bool EnEscena(GameObject raiz)
		{
			return raices.Contains(raiz);
		}

		internal static IEnumerable<GameObject> Activos()
		{
			return objetos.Where(g => g.activeInHierarchy).ToList();
		}

		/// <summary>
		/// Awake (then OnEnable) for every script of an active object, and its children, that has not
		/// woken yet; an object that is not active in the scene waits until it is.
		/// </summary>
		internal static void Despertar(GameObject go)
		{
			if (!go.activeInHierarchy)
				return;
			foreach (Component c in go.componentes.ToList())
				Despertar(c);
			foreach (Transform hijo in go.transform.hijos.ToList())
				Despertar(hijo.gameObject);
		}

		internal static void Despertar(Component c)
		{
			var b = c as Behaviour;
			if (b == null || b.despierto || !c.gameObject.activeInHierarchy)
				return;
			b.despierto = true;
			Llamar(b, "Awake");
			if (b.enabled)
				Llamar(b, "OnEnable");
		}

		static readonly Dictionary<(Type, string), MethodInfo> metodos = new Dictionary<(Type, string), MethodInfo>();

		internal static object Llamar(Behaviour b, string metodo, params object[] argumentos)
		{
			if (!metodos.TryGetValue((b.GetType(), metodo), out MethodInfo m))
				metodos[(b.GetType(), metodo)] = m = b.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, argumentos.Select(a => a.GetType()).ToArray(), null);
			if (m == null)
				return null;
			try
			{
				return m.Invoke(b, argumentos);
			}
			catch (TargetInvocationException e)
			{
				RegistrarError(e.InnerException);
				return null;
			}
		}

		internal static void IniciarCorrutina(MonoBehaviour duenio, IEnumerator rutina)
		{
			var c = new Corrutina { duenio = duenio, rutina = rutina, fotograma = fotograma };
			if (Avanzar(c))
				corrutinas.Add(c);
		}

		static bool Avanzar(Corrutina c)
		{
			try
			{
				if (!c.rutina.MoveNext())
					return false;
			}
			catch (Exception e)
			{
				RegistrarError(e);
				return false;
			}
			var espera = c.rutina.Current as WaitForSeconds;
			c.espera = espera == null ? 0 : espera.segundos;
			return true;
		}

		/// <summary>
		/// One frame: Start for scripts that haven't started, FixedUpdate (not while time is
		/// stopped), Update, the coroutines' waits, then OnGUI; only enabled scripts on active objects.
		/// </summary>
		public static void Fotograma(float segundos)
		{
			fotograma++;
			Time.deltaTime = segundos * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (Behaviour b in Scripts().Where(b => !b.iniciado))
			{
				b.iniciado = true;
				Llamar(b, "Start");
			}
			if (Time.timeScale > 0)
				foreach (Behaviour b in Scripts())
					Llamar(b, "FixedUpdate");
			foreach (Behaviour b in Scripts())
				Llamar(b, "Update");
			foreach (Corrutina c in corrutinas.ToList())
			{
				if (c.fotograma == fotograma)
					continue;
				c.espera -= Time.deltaTime;
				if (!c.duenio.gameObject.activeInHierarchy || (c.espera <= 0 && !Avanzar(c)))
					corrutinas.Remove(c);
			}
			dibujos.Clear();
			deslizadores_dibujados = 0;
			foreach (Behaviour b in Scripts())
				Llamar(b, "OnGUI");
			Input.toques = new Touch[0];
		}

		static IEnumerable<Behaviour> Scripts()
		{
			return Activos().SelectMany(g => g.componentes.OfType<MonoBehaviour>()).Where(b => b.enabled && b.despierto).ToList();
		}

		/// <summary>
		/// A copy of the prefab and its children: public fields are copied, references inside the
		/// prefab point at the copy's own parts, private fields start fresh; the copy then wakes.
		/// </summary>
		internal static GameObject Instanciar(GameObject original, Vector3 posicion, Quaternion rotacion)
		{
			var copias = new Dictionary<Object, Object>();
			GameObject copia = Copiar(original, null, copias);
			foreach (KeyValuePair<Object, Object> par in copias.Where(p => p.Key is Component && !(p.Key is Transform)))
				foreach (FieldInfo f in par.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
					f.SetValue(par.Value, Reasignar(f.GetValue(par.Key), copias));
			copia.transform.position = posicion;
			copia.transform.rotation = rotacion;
			Despertar(copia);
			return copia;
		}

		static GameObject Copiar(GameObject original, Transform padre, Dictionary<Object, Object> copias)
		{
			var copia = new GameObject(padre == null ? original.name + "(Clone)" : original.name) { tag = original.tag, activo = original.activo };
			copias[original] = copia;
			copias[original.transform] = copia.transform;
			if (padre != null)
			{
				copia.transform.parent = padre;
				copia.transform.localPosition = original.transform.localPosition;
				copia.transform.localRotation = original.transform.localRotation;
			}
			copia.transform.localScale = original.transform.localScale;
			foreach (Component c in original.componentes.Where(c => !(c is Transform)))
			{
				var nuevo = (Component)Activator.CreateInstance(c.GetType());
				nuevo.Unir(copia);
				if (c is Behaviour b)
					((Behaviour)nuevo).enabled = b.enabled;
				copia.componentes.Add(nuevo);
				copias[c] = nuevo;
			}
			foreach (Transform hijo in original.transform.hijos)
				Copiar(hijo.gameObject, copia.transform, copias);
			return copia;
		}

		static object Reasignar(object valor, Dictionary<Object, Object> copias)
		{
			if (valor is Object o && copias.TryGetValue(o, out Object copia))
				return copia;
			if (valor is Array a && !a.GetType().GetElementType().IsValueType)
			{
				var nuevo = (Array)a.Clone();
				for (int i = 0; i < a.Length; i++)
					nuevo.SetValue(Reasignar(a.GetValue(i), copias), i);
				return nuevo;
			}
			return valor;
		}
	}
}
