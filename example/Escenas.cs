// The start's host: it does Unity's part for the game's scenes and no more. Loading a scene creates
// the objects its scripts look up by name or tag, attaches the scripts, fills their empty inspector
// fields with blank objects named after the field, registers the prefabs Resources.Load asks for,
// then activates the scene so the scripts wake. Commands then run frames, touch, collide and wait.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Escenas
{
	/// <summary>
	/// Fixed frame length in seconds. Esperar divides by it, so one second is 50 frames.
	/// </summary>
	public const float Paso = 0.02f;
	/// <summary>
	/// Scene names, the output of ver and the messages of refused commands are all written here. A
	/// host can point it at another writer.
	/// </summary>
	public static TextWriter Salida = Console.Out;
	/// <summary>
	/// Set by Fotograma to every level a script asks for, even one missing from scripts, so that
	/// Ver can still report it.
	/// </summary>
	public static string UltimoNivelPedido;
	/// <summary>
	/// Number of HUD squares placed since the scene was loaded. Imagen turns it into a screen
	/// position, and Cargar resets it to zero.
	/// </summary>
	static int huecos;
	/// <summary>
	/// Blank objects that Valor makes with a name starting with one of these prefixes begin
	/// inactive.
	/// </summary>
	static readonly string[] inactivos = { "particulas_", "estela_", "panel_", "hud_final", "icono_" };
	// The pause menu's own objects are saved hidden, but for what Continue shows.
	static readonly string[] visibles_pausa = { "boton_menu_ajustes", "boton_cambio_camara", "minimap", "controles", "grupo_hud" };

	/// <summary>
	/// Maps each scene name to the script types put on its logic object. Its keys are the only
	/// scenes that Existe and Cargar accept.
	/// </summary>
	static readonly Dictionary<string, Type[]> scripts = new Dictionary<string, Type[]>
	{
		{ "MENU_PRINCIPAL", new[] { typeof(TextoEscenaMenuPrincipal) } },
		{ "MENU_CIRCUITOS", new[] { typeof(TextoEscenaMenuCircuitos), typeof(TextoPanelInformacionEtapa) } },
		{ "ESCENA_PRECARGA", new[] { typeof(TextoEscenaPrecarga) } },
		{ "ESCENA_INTRODUCIR_NOMBRE", new[] { typeof(TextoEscenaIntroducirNombre) } },
		{ "ESCENA_LOGROS", new[] { typeof(TextoEscenaLogros) } },
		{ "ESCENA_DESARROLLO_COCHE", new[] { typeof(LogicaEscenaDesarrolloCoche) } },
		{ "EscenaMejorasMotor", new[] { typeof(TextoEscenaMejorasMotor) } },
		{ "EscenaMejorasTransmision", new[] { typeof(TextoEscenaMejorasTransmision) } },
		{ "EscenaMejorasNeumaticos", new[] { typeof(TextoEscenaMejorasNeumaticos) } },
		{ "EscenaMejorasSuspension", new[] { typeof(TextoEscenaMejorasSuspension) } },
		{ "EscenaMejorasAerodinamica", new[] { typeof(TextoEscenaMejorasAerodinamica) } },
		{ "ESCENA_PREVIA_PARTIDA", new[] { typeof(ClimaCarreraPrevia), typeof(TextoEscenaPreviaPartida) } },
		{ "ESCENA_CARRERA", new[] { typeof(GameLogic), typeof(GUICarrera), typeof(CronometroCarrera), typeof(GestionarSalida), typeof(ClimaCarrera), typeof(ConfiguradorPartida),
			typeof(ControlLucesTraseras), typeof(Controles), typeof(MenuAjustes_Y_Pausa), typeof(GestionSonidosEscena), typeof(CambioCamara), typeof(TextoEscenasJugables) } },
		{ "ESCENA_RESUMEN_GP", new[] { typeof(EscenaResumenGP), typeof(TextoEscenaResumenGP), typeof(HUDDineroBarraSuperior) } },
		{ "ESCENA_LISTADO_CLASIFICACION", new[] { typeof(LogicaEscenaListadoClasificacion) } },
	};

	public static bool Existe(string nombre)
	{
		return scripts.ContainsKey(nombre);
	}

	public static void Cargar(string nombre)
	{
		Anfitrion.NuevaEscena();
		huecos = 0;
		var raiz = new GameObject(nombre);
		// Despertar skips inactive objects, so keeping the root inactive stops every Awake until
		// Rellenar has filled the fields. SetActive(true) below then wakes the scripts.
		raiz.SetActive(false);
		// Only the race scene calls this object "GameLogic". Every other scene calls it "Logica".
		GameObject logica = Nuevo(nombre == "ESCENA_CARRERA" ? "GameLogic" : "Logica", raiz);
		foreach (Type t in scripts[nombre])
			logica.AddComponent(t);
		// Runs before Rellenar so that the objects it names are found by name, instead of blank
		// objects being made for those fields.
		if (nombre == "ESCENA_CARRERA")
			ConstruirCarrera(raiz, logica);
		Rellenar(raiz);
		raiz.SetActive(true);
		Salida.WriteLine("escena " + nombre);
	}

	/// <summary>
	/// The race track: lights, grid points, HUD, cameras, pit logic, a wall, a waypoint lap whose last
	/// point branches into one pit entry per rival, and the two car prefabs.
	/// </summary>
	static void ConstruirCarrera(GameObject raiz, GameObject logica)
	{
		Nuevo("IndicadorTrasero", raiz).AddComponent(typeof(IndicadorTrasero));
		GameObject lluvia = Nuevo("particulas_lluvia", raiz);
		// The EfectoAguaCamara added below sits under an inactive parent, so it stays asleep until
		// the rain object is activated.
		lluvia.SetActive(false);
		((EfectoAguaCamara)Nuevo("EfectoAguaCamara", lluvia).AddComponent(typeof(EfectoAguaCamara))).speed = 1;
		GameObject textos = Nuevo("textos", raiz);
		Nuevo("guitext_ayuda_direccion", textos);
		Nuevo("guitext_restaurar_configuracion", textos);
		textos.SetActive(false);
		Nuevo("Luz_1", raiz).AddComponent(typeof(Light));
		for (int i = 1; i <= 12; i++)
			Nuevo("Punto_" + i, raiz).transform.position = new Vector3(i % 2 * 4, 0, -i * 8);
		Imagen(Nuevo("HUDEstadoCarroceria", raiz));
		GameObject exterior = Nuevo("ObjetoCamaraExterior", raiz);
		exterior.AddComponent(typeof(Camera));
		exterior.AddComponent(typeof(ControlCamaraAcelerometro));
		Nuevo("ObjetoCamaraCabina", raiz).AddComponent(typeof(Camera));
		Nuevo("LogicaPitStop", raiz).AddComponent(typeof(EntradaPitStop));
		Nuevo("Muro", raiz).tag = "Muro";
		// Rellenar fills only fields that read null, which a float never does, so the light
		// intensities must be set here.
		var clima = (ClimaCarrera)logica.GetComponent(typeof(ClimaCarrera));
		clima.intensidad_luz_despejado = 1;
		clima.intensidad_luz_nublado = 0.7f;
		clima.intensidad_luz_lluvia = 0.4f;

		var vuelta = new Waypoint[4];
		var boxes = new Waypoint[11];
		for (int i = 0; i < vuelta.Length; i++)
			vuelta[i] = PuntoRuta("Waypoint_" + (i + 1), raiz, new Vector3(i == 1 || i == 2 ? 200 : 0, 0, i < 2 ? 300 : -300));
		for (int i = 0; i < boxes.Length; i++)
		{
			// Boxes_0 to Boxes_10 run along x = -20 from z = -300 to -200, in steps of 10. Each
			// one leads back to Waypoint_1.
			boxes[i] = PuntoRuta("Boxes_" + i, raiz, new Vector3(-20, 0, -300 + i * 10));
			boxes[i].next = vuelta[0];
		}
		for (int i = 0; i < vuelta.Length; i++)
			vuelta[i].next = vuelta[(i + 1) % vuelta.Length];
		vuelta[3].array_waypoints_pitlane = boxes;

		// Tagged "Player" so that the choque command finds it with FindGameObjectWithTag.
		GameObject player = Prefab("Coches_Player/Formula1_Player", "Player", typeof(Rigidbody), typeof(Collider), typeof(ParametrosCoche), typeof(ControlCochePlayer),
			typeof(Carroceria), typeof(Colisionador), typeof(ChoqueIrreparable), typeof(EfectosCoche));
		((ChoqueIrreparable)player.GetComponent(typeof(ChoqueIrreparable))).enabled = false;
		Nuevo("FrontRightWheelColliderPlayer", player).AddComponent(typeof(WheelCollider));
		// Prefab took the car out of the scene and it is not under raiz, so the scene's own
		// Rellenar never reaches it. Its fields are filled here, with objects inside the car.
		Rellenar(player);

		GameObject ia = Prefab("Coches_IA/Formula1_IA", "Untagged", typeof(Rigidbody), typeof(Collider), typeof(ParametrosCocheIA), typeof(ControlMonoplazaIA), typeof(ModificadorEngineTorqueIA));
		var control = (ControlMonoplazaIA)ia.GetComponent(typeof(ControlMonoplazaIA));
		// Names the lap's first point.
		control.waypoint_string = "Waypoint_1";
		control.array_marchas = new float[] { 3.2f, 2.6f, 2.1f, 1.8f, 1.5f, 1.3f, 1.1f };
		control.divisor_drag = 100;
		Nuevo("Carroceria", Nuevo("Mesh", ia)).AddComponent(typeof(Renderer));
		// ControlLucesTraseras finds this child by the name "LucesTraseras" on each rival and
		// switches it on or off.
		Nuevo("LucesTraseras", ia).SetActive(false);
		Nuevo("EstelaAguaIA", ia).tag = "EstelaAguaIA";
		Rellenar(ia);
	}

	static Waypoint PuntoRuta(string nombre, GameObject raiz, Vector3 posicion)
	{
		GameObject go = Nuevo(nombre, raiz);
		go.transform.position = posicion;
		var punto = (Waypoint)go.AddComponent(typeof(Waypoint));
		// A non-null empty list, so Rellenar leaves the field alone. Only Waypoint_4 is given real
		// branches afterwards.
		punto.array_waypoints_pitlane = new Waypoint[0];
		return punto;
	}

	static GameObject Prefab(string ruta, string tag, params Type[] componentes)
	{
		// The name is the text after the first '/'. For example, "Coches_IA/Formula1_IA" becomes
		// "Formula1_IA". A path with no slash keeps its whole text, since -1 + 1 is 0.
		var go = new GameObject(ruta.Substring(ruta.IndexOf('/') + 1)) { tag = tag };
		// Taken out of the scene roots before its components are added, so none of them wake until
		// Instantiate makes a copy.
		Anfitrion.Prefab(go);
		foreach (Type t in componentes)
			go.AddComponent(t);
		Anfitrion.RegistrarRecurso(ruta, go);
		return go;
	}

	static GameObject Nuevo(string nombre, GameObject padre)
	{
		var go = new GameObject(nombre);
		go.transform.parent = padre.transform;
		return go;
	}

	static IEnumerable<GameObject> Todos(GameObject go)
	{
		// Visits depth-first: the object first, then each child's subtree in order.
		yield return go;
		for (int i = 0; i < go.transform.childCount; i++)
			foreach (GameObject hijo in Todos(go.transform.GetChild(i).gameObject))
				yield return hijo;
	}

	/// <summary>
	/// A HUD image with its own 20-pixel square on screen, so each one can be tapped.
	/// </summary>
	static GUITexture Imagen(GameObject go)
	{
		// At zero scale, the 20-pixel inset alone gives the image its size.
		go.transform.localScale = Vector3.zero;
		var imagen = (GUITexture)go.AddComponent(typeof(GUITexture));
		// Images fill rows of 64 squares. For example, image 0 is at (0, H-20), image 63 at (1260,
		// H-20) and image 64 at (0, H-40), where H is Screen.height.
		imagen.pixelInset = new Rect(huecos % 64 * 20, Screen.height - 20 - huecos / 64 * 20, 20, 20);
		huecos++;
		return imagen;
	}

	/// <summary>
	/// Fills every empty public field of the scripts under contenedor, as Unity's inspector would
	/// from a scene: a script reference points at the one already there, anything else at the object
	/// of the field's name inside contenedor, made blank if there is none.
	/// </summary>
	static void Rellenar(GameObject contenedor)
	{
		// Takes a snapshot with ToList first, because Valor adds objects and components to the
		// tree being walked.
		foreach (MonoBehaviour script in Todos(contenedor).SelectMany(g => g.GetComponents(typeof(MonoBehaviour))).ToList())
			foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (f.GetValue(script) == null)
					f.SetValue(script, Valor(f.FieldType, f.Name, script, contenedor));
	}

	static object Valor(Type tipo, string nombre, MonoBehaviour propio, GameObject contenedor)
	{
		if (tipo.IsArray && !tipo.GetElementType().IsValueType)
		{
			// Array lengths: 4 for array_botones_seleccion_control or any name starting with
			// array_marcas, else 5 if the name contains hud_numerico, else 11 if it contains
			// iconos, else 3. For example, array_sonidos_fx gets three sources on objects
			// array_sonidos_fx_0 to array_sonidos_fx_2.
			int n = nombre == "array_botones_seleccion_control" || nombre.StartsWith("array_marcas") ? 4 : nombre.Contains("hud_numerico") ? 5 : nombre.Contains("iconos") ? 11 : 3;
			Array a = Array.CreateInstance(tipo.GetElementType(), n);
			for (int i = 0; i < n; i++)
				a.SetValue(Valor(tipo.GetElementType(), nombre + "_" + i, propio, contenedor), i);
			return a;
		}
		if (typeof(MonoBehaviour).IsAssignableFrom(tipo))
			return propio.GetComponent(tipo) ?? Todos(contenedor).Select(g => g.GetComponent(tipo)).FirstOrDefault(c => c != null);
		if (tipo == typeof(GameObject) || typeof(Component).IsAssignableFrom(tipo))
		{
			// Reuses an existing object with the field's name, such as HUDEstadoCarroceria made
			// for the race.
			GameObject go = Todos(contenedor).FirstOrDefault(g => g.name == nombre);
			if (go == null)
			{
				go = Nuevo(nombre, contenedor);
				// For example, "hud_final_carrera" starts inactive. For MenuAjustes_Y_Pausa, only
				// the names listed in visibles_pausa start active.
				go.SetActive(!inactivos.Any(nombre.StartsWith) && !(propio is MenuAjustes_Y_Pausa && !visibles_pausa.Contains(nombre)));
				// Gives the object a tappable square. A GameObject field named boton_ also gets a
				// GUITexture this way.
				if (tipo == typeof(GUITexture) || nombre.StartsWith("boton_"))
					Imagen(go);
			}
			if (tipo == typeof(GameObject))
				return go;
			Component c = go.GetComponent(tipo) ?? go.AddComponent(tipo);
			if (c is AudioSource sonido)
				sonido.clip = new AudioClip { name = nombre, length = 0.1f };
			return c;
		}
		if (typeof(UnityEngine.Object).IsAssignableFrom(tipo))
		{
			var o = (UnityEngine.Object)Activator.CreateInstance(tipo);
			o.name = nombre;
			return o;
		}
		// A class marked Serializable, such as CurvaDeFriccion, gets a new instance. Any other
		// type stays null.
		return tipo.IsDefined(typeof(SerializableAttribute), false) ? Activator.CreateInstance(tipo) : null;
	}

	/// <summary>
	/// One fixed step; a scene a script asked for is loaded when the frame is over.
	/// </summary>
	public static void Fotograma()
	{
		Anfitrion.Fotograma(Paso);
		// TomarNivelPedido clears the request, so each request is handled once.
		string nivel = Anfitrion.TomarNivelPedido();
		if (nivel == null)
			return;
		if (nivel == "ESCENA_INTERMEDIA_INTERSTICIAL")
		{
			Publicidad.MostrarIntersticialAdmob();
			// The interstitial scene is replaced by the main menu once the ad has been shown.
			nivel = "MENU_PRINCIPAL";
		}
		UltimoNivelPedido = nivel;
		if (Existe(nivel))
			Cargar(nivel);
		else
			Salida.WriteLine("escena " + nivel + " pedida (no esta en este ejemplo)");
	}

	public static void Esperar(float segundos)
	{
		// The number of frames is rounded to even. For example, 1 second gives 50 frames, while
		// 0.01 seconds gives Math.Round(0.5) = 0 frames.
		for (int k = 0; k < Math.Round(segundos / Paso); k++)
			Fotograma();
	}

	/// <summary>
	/// Runs one command of the start's language (see README).
	/// </summary>
	public static void Ejecutar(string linea)
	{
		// Splits into at most three parts, so the third part keeps its spaces. For example, "pref
		// Clave a b c" stores "a b c".
		string[] p = linea.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (p.Length == 0 || p[0].StartsWith("#"))
			return;
		switch (p[0])
		{
			case "escena":
				if (!Existe(p[1]))
				{
					Salida.WriteLine("no hay ninguna escena " + p[1]);
					return;
				}
				Cargar(p[1]);
				// One frame runs straight after loading, so Start and the first Update happen
				// before the next command.
				Fotograma();
				break;
			case "tocar":
				Tocar(p[1]);
				break;
			case "esperar":
				Esperar(Numero(p[1]));
				break;
			case "ver":
				Ver();
				break;
			case "var":
				FieldInfo f = typeof(VariablesGlobales).GetField(p[1]);
				// An enum field takes a member name, for example "var clima lluvioso". Any other
				// type is converted with the invariant culture, for example "var temperatura_pista
				// 30.5".
				f.SetValue(null, f.FieldType.IsEnum ? Enum.Parse(f.FieldType, p[2]) : Convert.ChangeType(p[2], f.FieldType, CultureInfo.InvariantCulture));
				break;
			case "pref":
				// Whole numbers are stored as ints, for example "pref Dinero 500". Anything else
				// is stored as a string.
				if (int.TryParse(p[2], out int entero))
					PlayerPrefs.SetInt(p[1], entero);
				else
					PlayerPrefs.SetString(p[1], p[2]);
				break;
			case "idioma":
				TextoJuego.EstablecerIdioma(int.Parse(p[1]));
				break;
			case "checkpoint":
				// Adds one to the counter at the given index of GameLogic's static array, then
				// runs a frame.
				GameLogic.array_variables_contador[int.Parse(p[1])]++;
				Fotograma();
				break;
			case "choque":
				// Delivered to the Player-tagged object, with the named object and a vector whose
				// z is the given number.
				Anfitrion.Colision(GameObject.FindGameObjectWithTag("Player"), new Collision(GameObject.Find(p[1]), new Vector3(0, 0, Numero(p[2]))));
				Fotograma();
				break;
			case "deslizar":
				Anfitrion.FijarDeslizador(int.Parse(p[1]), Numero(p[2]));
				Fotograma();
				break;
			default:
				Salida.WriteLine("orden desconocida: " + p[0]);
				break;
		}
	}

	static float Numero(string texto)
	{
		return float.Parse(texto, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// A touch begins at the middle of the object's image, ends there the next frame, and a frame with
	/// no touches follows (the pause menu acts once every finger is up).
	/// </summary>
	static void Tocar(string nombre)
	{
		GameObject go = GameObject.Find(nombre);
		// Only an object with a GUITexture can be touched.
		var boton = go == null ? null : (GUITexture)go.GetComponent(typeof(GUITexture));
		if (boton == null)
		{
			Salida.WriteLine("no hay ninguna imagen activa llamada " + nombre);
			return;
		}
		Rect r = boton.RectanguloEnPantalla();
		// For example, the square (20, H-20, 20, 20) is touched at (30, H-10).
		var centro = new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		Anfitrion.Tocar(new Touch { phase = TouchPhase.Began, position = centro });
		// Anfitrion.Fotograma clears the touches at the end of each frame, so each phase lasts
		// exactly one frame.
		Fotograma();
		Anfitrion.Tocar(new Touch { phase = TouchPhase.Ended, position = centro });
		Fotograma();
		Fotograma();
	}

	static void Ver()
	{
		foreach (GUIText t in UnityEngine.Object.FindObjectsOfType(typeof(GUIText)))
			if (!string.IsNullOrEmpty(t.text))
				Salida.WriteLine("texto " + t.name + ": " + t.text.Replace("\n", " / "));
		foreach (GUITexture t in UnityEngine.Object.FindObjectsOfType(typeof(GUITexture)))
			Salida.WriteLine(string.Format(CultureInfo.InvariantCulture, "imagen {0}: {1} alfa {2:0.##}", t.name, t.texture == null ? "-" : t.texture.name, t.color.a));
		// What OnGUI drew in the last frame.
		foreach (string d in Anfitrion.Dibujos)
			Salida.WriteLine("dibujo " + d);
		if (UltimoNivelPedido != null)
			Salida.WriteLine("ultima escena pedida: " + UltimoNivelPedido);
	}
}
