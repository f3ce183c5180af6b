using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The race HUD. Its weather forecast is the pre-race one, shown the same way, so it takes
/// ClimaCarreraPrevia's fields and ActualizarHUDPrevisionTiempoCarrera; it doesn't roll the weather.
/// </summary>
[Serializable]
public class GUICarrera : ClimaCarreraPrevia
{
	public GUIText guitext_mensaje_central;

	public GameObject hud_final_carrera;

	public GUIText guitext_posicion_final;

	public GUIText guitext_mejor_tiempo_vuelta;

	public GUITexture hud_estado_pista;

	public Texture2D textura_pista_seca;

	public Texture2D textura_pista_mojada;

	private int mensajes_mostrados;

	public override void Awake()
	{
	}

	/// <summary>
	/// Shows texto in the middle of the screen for segundos; a newer message keeps its own time.
	/// </summary>
	public virtual void MostrarMensajeCentral(string texto, float segundos)
	{
		guitext_mensaje_central.text = texto;
		guitext_mensaje_central.gameObject.SetActive(true);
		StartCoroutine_Auto(OcultarMensajeCentral(++mensajes_mostrados, segundos));
	}

	public virtual IEnumerator OcultarMensajeCentral(int mensaje, float segundos)
	{
		yield return new WaitForSeconds(segundos);
		if (mensaje == mensajes_mostrados)
		{
			guitext_mensaje_central.gameObject.SetActive(false);
		}
	}

	public virtual void ActivarHUDFinalCarrera(int posicion)
	{
		hud_final_carrera.SetActive(true);
		guitext_posicion_final.text = TextoJuego.posicion + ": " + posicion;
		MostrarMensajeCentral(TextoJuego.final_carrera, 5);
	}

	public virtual void ActualizarHUDMejorTiempoVuelta(string tiempo)
	{
		guitext_mejor_tiempo_vuelta.text = TextoJuego.tiempo_vuelta + ": " + tiempo;
	}

	public virtual void ActualizarHUDEstadoPista(bool pista_seca)
	{
		hud_estado_pista.texture = pista_seca ? textura_pista_seca : textura_pista_mojada;
	}
}
