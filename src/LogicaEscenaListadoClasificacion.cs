/*
 * Drives the classification list screen. Start fills the title and button label from TextoJuego.
 * Update dims the main menu button while a touch presses it, and a release over it calls
 * CargarEscena to play the click, wait for it and load ESCENA_INTERMEDIA_INTERSTICIAL.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LogicaEscenaListadoClasificacion : MonoBehaviour
{
	public GUITexture boton_menu_principal;

	private bool boton_menu_principal_pulsado;

	public GUIText guitext_boton_menu_principal;

	public AudioSource sonido_boton;

	private Vector2 input_position;

	/// <summary>
	/// Set by the first CargarEscena call and never cleared, so later presses are refused and later
	/// loads skipped.
	/// </summary>
	private bool cargando_escena;

	public GUIText titulo;

	public virtual void Start()
	{
		AjustarGUI();
	}

	public virtual void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began)
			{
				input_position = Input.GetTouch(i).position;
				// A touch starting on the active button marks it pressed and dims it to alpha 0.3,
				// unless a load is already underway.
				if (boton_menu_principal.HitTest(input_position) && !cargando_escena && boton_menu_principal.gameObject.activeInHierarchy)
				{
					boton_menu_principal_pulsado = true;
					Color color = boton_menu_principal.color;
					color.a = 0.3f;
					boton_menu_principal.color = color;
				}
			}
		}
		ControlOnOverBotones();
		// A release over the button starts the load; a release elsewhere cancels the press and
		// restores alpha 0.5.
		for (int j = 0; j < Input.touchCount; j++)
		{
			if (Input.GetTouch(j).phase != TouchPhase.Ended)
			{
				continue;
			}
			input_position = Input.GetTouch(j).position;
			if (boton_menu_principal_pulsado)
			{
				if (boton_menu_principal.HitTest(input_position))
				{
					boton_menu_principal_pulsado = false;
					Color color3 = boton_menu_principal.color;
					color3.a = 0.5f;
					boton_menu_principal.color = color3;
					StartCoroutine_Auto(CargarEscena("ESCENA_INTERMEDIA_INTERSTICIAL"));
				}
				else
				{
					Color color5 = boton_menu_principal.color;
					color5.a = 0.5f;
					boton_menu_principal.color = color5;
					boton_menu_principal_pulsado = false;
				}
			}
		}
	}

	/// <summary>
	/// Any touch outside the button restores alpha 0.5 each frame, undoing the pressed look when a
	/// finger slides away.
	/// </summary>
	public virtual void ControlOnOverBotones()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			input_position = Input.GetTouch(i).position;
			if (!boton_menu_principal.HitTest(input_position))
			{
				Color color = boton_menu_principal.color;
				color.a = 0.5f;
				boton_menu_principal.color = color;
			}
		}
	}

	public virtual void AjustarGUI()
	{
		titulo.text = TextoJuego.informacion_listado_configuracion_parrilla;
		guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
	}

	public virtual void ActivarSonidoBoton()
	{
		sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
	}

	/// <summary>
	/// Waits the click clip's length before switching so the sound is not cut off.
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
