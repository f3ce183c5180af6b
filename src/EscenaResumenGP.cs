/*
 * Shows the outcome of a race in a championship. On load it reads every stored circuit score to
 * total each of 12 competitors, and when Estado_Mundial is 2 it counts a championship win if
 * competitor 0 holds the top total. Start derives prize money and points from
 * VariablesGlobales.posicion_player_ultima_carrera, adds the money to the saved balance, lowers
 * stored maintenance values, fills the podium and writes the labels. Update turns touches on the
 * classification button into a press which, when released over the button, loads
 * ESCENA_LISTADO_CLASIFICACION through CargarEscena.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EscenaResumenGP : MonoBehaviour
{
	public GUITexture boton_clasificacion;

	public GUIText guitext_boton_clasificacion;

	/// <summary>
	/// Set when a touch begins on the classification button and cleared when a touch ends; only a
	/// release while it is set can load the next scene.
	/// </summary>
	private bool boton_clasificacion_pulsado;

	public GUIText guitext_dinero_conseguido;

	public GUIText guitext_dinero_total;

	public GUIText guitext_posicion;

	public GUIText guitext_puntos;

	public HUDDineroBarraSuperior script_hud_dinero;

	public GUITexture guitexture_fondo_copa;

	public Texture2D copa_oro;

	public Texture2D copa_plata;

	public Texture2D copa_bronce;

	public Texture2D copa_vacia;

	public GUITexture guitexture_primero;

	public GUITexture guitexture_segundo;

	public GUITexture guitexture_tercero;

	public GUIText guitext_primero;

	public GUIText guitext_segundo;

	public GUIText guitext_tercero;

	public Texture2D[] array_texturas_iconos_player;

	public Texture2D[] array_texturas_iconos_ia;

	public AudioSource sonido_boton;

	private int dinero_total;

	private int dinero_conseguido;

	private int puntos_conseguidos;

	/// <summary>
	/// Rows are the 12 competitors and columns the 18 circuits, filled by CalcularPuntuacionTotal
	/// from PlayerPrefs.
	/// </summary>
	private int[,] matriz_puntuaciones;

	/// <summary>
	/// Sum of each row of matriz_puntuaciones; index 0 is the entry compared against the top total
	/// in Awake.
	/// </summary>
	private int[] array_puntuaciones_totales;

	/// <summary>
	/// Copy of the totals that gets sorted, so array_puntuaciones_totales keeps its order by
	/// competitor.
	/// </summary>
	private UnityScript.Lang.Array array_puntos_totales;

	private Vector2 input_position;

	/// <summary>
	/// Guards CargarEscena so repeated releases start only one scene load; it is never cleared.
	/// </summary>
	private bool cargando_escena;

	public virtual void Awake()
	{
		Publicidad.MostrarIntersticialAdmob();
		// Sizes must match the 12 by 18 loops in CalcularPuntuacionTotal, which runs right after
		// and needs the arrays allocated and zeroed.
		matriz_puntuaciones = new int[12, 18];
		array_puntuaciones_totales = new int[12];
		array_puntos_totales = new UnityScript.Lang.Array(12);
		CalcularPuntuacionTotal();
		if (PlayerPrefs.GetInt("Estado_Mundial", 0) == 2)
		{
			for (int i = 0; i < 12; i++)
			{
				array_puntos_totales[i] = array_puntuaciones_totales[i];
			}
			// After the ascending sort, index 11 holds the highest total. object.Equals compares
			// the boxed ints by value, so a tie for the top also counts as a win. For example, if
			// index 0 and another competitor both have 210, it is a match.
			array_puntos_totales.Sort();
			if (object.Equals(array_puntos_totales[11], array_puntuaciones_totales[0]))
			{
				PlayerPrefs.SetInt("CampeonatosGanados", PlayerPrefs.GetInt("CampeonatosGanados") + 1);
			}
		}
	}

	public virtual void Start()
	{
		// Must run before EstablecerDineroTotal, which adds dinero_conseguido to the balance.
		EstablecerDineroConseguido();
		// The coroutine runs synchronously up to its first yield, so dinero_total is already set
		// when AjustarGUI reads it below; only the HUD refresh is delayed.
		StartCoroutine_Auto(EstablecerDineroTotal());
		EstablecerPuntosConseguidos();
		EstablecemosDesagasteCoche();
		EstablecerPodio();
		AjustarGUI();
	}

	public virtual void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				input_position = Input.GetTouch(i).position;
				// Pressing dims the button to alpha 0.3. A press is ignored once a scene load has
				// started or while the button is inactive.
				if (boton_clasificacion.HitTest(input_position) && !cargando_escena && boton_clasificacion.gameObject.activeInHierarchy)
				{
					boton_clasificacion_pulsado = true;
					Color color = boton_clasificacion.color;
					color.a = 0.3f;
					boton_clasificacion.color = color;
				}
			}
		}
		// Restores alpha 0.5 whenever a touch lies outside the button, so sliding off undoes the
		// pressed look.
		ControlOnOverBotones();
		for (int j = 0; j < Input.touchCount; j++)
		{
			// Only ended touches matter here. A release over the button loads the list scene, and
			// any other release cancels the press.
			if (Input.GetTouch(j).phase != TouchPhase.Ended)
			{
				continue;
			}
			input_position = Input.GetTouch(j).position;
			if (boton_clasificacion_pulsado)
			{
				if (boton_clasificacion.HitTest(input_position))
				{
					boton_clasificacion_pulsado = false;
					Color color = boton_clasificacion.color;
					color.a = 0.5f;
					boton_clasificacion.color = color;
					StartCoroutine_Auto(CargarEscena("ESCENA_LISTADO_CLASIFICACION"));
				}
				else
				{
					Color color = boton_clasificacion.color;
					color.a = 0.5f;
					boton_clasificacion.color = color;
					boton_clasificacion_pulsado = false;
				}
			}
		}
	}

	public virtual void ControlOnOverBotones()
	{
		// Any touch off the button resets it, even while another finger is still on it.
		for (int i = 0; i < Input.touchCount; i++)
		{
			input_position = Input.GetTouch(i).position;
			if (!boton_clasificacion.HitTest(input_position))
			{
				Color color = boton_clasificacion.color;
				color.a = 0.5f;
				boton_clasificacion.color = color;
			}
		}
	}

	public virtual void ActivarSonidoBoton()
	{
		sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
	}

	/// <summary>
	/// Maps finish position to points: 1st 25, 2nd 18, 3rd 15, then 10, 8, 6, 4, 2 and 1 down to
	/// 9th. Any other position, such as 10 or 0, gives 0. The value is only shown by AjustarGUI and
	/// is not stored here.
	/// </summary>
	public virtual void EstablecerPuntosConseguidos()
	{
		if (VariablesGlobales.posicion_player_ultima_carrera == 1)
		{
			puntos_conseguidos = 25;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 2)
		{
			puntos_conseguidos = 18;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 3)
		{
			puntos_conseguidos = 15;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 4)
		{
			puntos_conseguidos = 10;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 5)
		{
			puntos_conseguidos = 8;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 6)
		{
			puntos_conseguidos = 6;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 7)
		{
			puntos_conseguidos = 4;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 8)
		{
			puntos_conseguidos = 2;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 9)
		{
			puntos_conseguidos = 1;
		}
		else
		{
			puntos_conseguidos = 0;
		}
	}

	/// <summary>
	/// Every finish pays; the first three places pay much more.
	/// </summary>
	public virtual void EstablecerDineroConseguido()
	{
		if (VariablesGlobales.posicion_player_ultima_carrera == 1)
		{
			dinero_conseguido = 10000;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 2)
		{
			dinero_conseguido = 7500;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 3)
		{
			dinero_conseguido = 5000;
		}
		else
		{
			dinero_conseguido = 2000;
		}
	}

	/// <summary>
	/// Index 0 in array_indice_pilotos_ganadores gets the player icon from GetIndiceIconoPlayer and
	/// the NombrePiloto name, which is empty if unset. Other indices count from 1, so they are
	/// shifted by one to reach their icon and default name, and NombrePilotoIA_ plus the index can
	/// override that name. For example, [3, 0, 5] takes the second branch and shows icons ia[2],
	/// the player and ia[4].
	/// </summary>
	public virtual void EstablecerPodio()
	{
		int primero = VariablesGlobales.array_indice_pilotos_ganadores[0];
		int segundo = VariablesGlobales.array_indice_pilotos_ganadores[1];
		int tercero = VariablesGlobales.array_indice_pilotos_ganadores[2];
		if (primero == 0)
		{
			guitexture_primero.texture = array_texturas_iconos_player[VariablesGlobales.GetIndiceIconoPlayer()];
			guitexture_segundo.texture = array_texturas_iconos_ia[segundo - 1];
			guitexture_tercero.texture = array_texturas_iconos_ia[tercero - 1];
			guitext_primero.text = PlayerPrefs.GetString("NombrePiloto", string.Empty);
			guitext_segundo.text = PlayerPrefs.GetString("NombrePilotoIA_" + segundo, VariablesGlobales.array_nombres_pilotos_predeterminados[segundo - 1]);
			guitext_tercero.text = PlayerPrefs.GetString("NombrePilotoIA_" + tercero, VariablesGlobales.array_nombres_pilotos_predeterminados[tercero - 1]);
		}
		else if (segundo == 0)
		{
			guitexture_primero.texture = array_texturas_iconos_ia[primero - 1];
			guitexture_segundo.texture = array_texturas_iconos_player[VariablesGlobales.GetIndiceIconoPlayer()];
			guitexture_tercero.texture = array_texturas_iconos_ia[tercero - 1];
			guitext_primero.text = PlayerPrefs.GetString("NombrePilotoIA_" + primero, VariablesGlobales.array_nombres_pilotos_predeterminados[primero - 1]);
			guitext_segundo.text = PlayerPrefs.GetString("NombrePiloto", string.Empty);
			guitext_tercero.text = PlayerPrefs.GetString("NombrePilotoIA_" + tercero, VariablesGlobales.array_nombres_pilotos_predeterminados[tercero - 1]);
		}
		else if (tercero == 0)
		{
			guitexture_primero.texture = array_texturas_iconos_ia[primero - 1];
			guitexture_segundo.texture = array_texturas_iconos_ia[segundo - 1];
			guitexture_tercero.texture = array_texturas_iconos_player[VariablesGlobales.GetIndiceIconoPlayer()];
			guitext_primero.text = PlayerPrefs.GetString("NombrePilotoIA_" + primero, VariablesGlobales.array_nombres_pilotos_predeterminados[primero - 1]);
			guitext_segundo.text = PlayerPrefs.GetString("NombrePilotoIA_" + segundo, VariablesGlobales.array_nombres_pilotos_predeterminados[segundo - 1]);
			guitext_tercero.text = PlayerPrefs.GetString("NombrePiloto", string.Empty);
		}
		else
		{
			guitexture_primero.texture = array_texturas_iconos_ia[primero - 1];
			guitexture_segundo.texture = array_texturas_iconos_ia[segundo - 1];
			guitexture_tercero.texture = array_texturas_iconos_ia[tercero - 1];
			guitext_primero.text = PlayerPrefs.GetString("NombrePilotoIA_" + primero, VariablesGlobales.array_nombres_pilotos_predeterminados[primero - 1]);
			guitext_segundo.text = PlayerPrefs.GetString("NombrePilotoIA_" + segundo, VariablesGlobales.array_nombres_pilotos_predeterminados[segundo - 1]);
			guitext_tercero.text = PlayerPrefs.GetString("NombrePilotoIA_" + tercero, VariablesGlobales.array_nombres_pilotos_predeterminados[tercero - 1]);
		}
	}

	public virtual IEnumerator EstablecerDineroTotal()
	{
		// The balance is written first and read back, so dinero_total shows the stored value after
		// the prize is added.
		VariablesGlobales.SetDinero(VariablesGlobales.GetDinero() + dinero_conseguido);
		dinero_total = VariablesGlobales.GetDinero();
		yield return new WaitForSeconds(0.3f);
		script_hud_dinero.ActualizarHUDDinero(true);
	}

	public virtual void AjustarGUI()
	{
		guitext_dinero_conseguido.text = TextoJuego.dinero_ganado + ": $" + dinero_conseguido;
		guitext_dinero_total.text = TextoJuego.dinero_total + ": $" + dinero_total;
		guitext_posicion.text = TextoJuego.posicion + ": " + VariablesGlobales.posicion_player_ultima_carrera;
		guitext_puntos.text = TextoJuego.puntos_conseguidos + ": " + puntos_conseguidos;
		// Gold, silver and bronze cups go to places 1 to 3; every other position gets the empty
		// cup.
		if (VariablesGlobales.posicion_player_ultima_carrera == 1)
		{
			guitexture_fondo_copa.texture = copa_oro;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 2)
		{
			guitexture_fondo_copa.texture = copa_plata;
		}
		else if (VariablesGlobales.posicion_player_ultima_carrera == 3)
		{
			guitexture_fondo_copa.texture = copa_bronce;
		}
		else
		{
			guitexture_fondo_copa.texture = copa_vacia;
		}
	}

	/// <summary>
	/// GetInt without a default reads 0 for circuits never saved. Totals accumulate onto the array,
	/// so it must start at zero as allocated in Awake.
	/// </summary>
	public virtual void CalcularPuntuacionTotal()
	{
		string clave = string.Empty;
		for (int i = 0; i < 12; i++)
		{
			for (int j = 0; j < 18; j++)
			{
				clave = "PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + j;
				matriz_puntuaciones[i, j] = PlayerPrefs.GetInt(clave);
				array_puntuaciones_totales[i] = array_puntuaciones_totales[i] + matriz_puntuaciones[i, j];
			}
		}
	}

	/// <summary>
	/// Covers maintenance slots 0 to 4. A slot above 50 loses 5, 6 or 7, since Random.Range with
	/// ints excludes the maximum. For example, 53 drops to between 46 and 48 and is then left alone
	/// on later visits.
	/// </summary>
	public virtual void EstablecemosDesagasteCoche()
	{
		for (int i = 0; i < 5; i++)
		{
			if (VariablesGlobales.GetEstadoMantenimiento(i) > 50)
			{
				VariablesGlobales.SetEstadoMantenimiento(i, VariablesGlobales.GetEstadoMantenimiento(i) - UnityEngine.Random.Range(5, 8));
			}
		}
	}

	/// <summary>
	/// Plays the click and waits the clip's length so the sound is heard, then loads the scene; the
	/// flag makes later calls do nothing.
	/// </summary>
	public virtual IEnumerator CargarEscena(string escena)
	{
		if (!cargando_escena)
		{
			cargando_escena = true;
			sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
			yield return new WaitForSeconds(sonido_boton.clip.length);
			Application.LoadLevel(escena);
		}
	}
}
