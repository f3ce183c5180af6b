/*
 * Sets the text of the achievements and statistics scene. Unity calls Start, which runs
 * EstablecerTexto once. EstablecerTexto copies thirteen TextoJuego strings into the thirteen
 * GUIText fields, pairing each field with its own string. Every field has to be linked in the
 * Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaLogros : MonoBehaviour
{
	/// <summary>
	/// This class only writes TextoJuego strings into these labels; it computes and displays no
	/// statistic values of its own.
	/// </summary>
	public GUIText guitext_carreras_disputadas;

	public GUIText guitext_campeonatos_ganados;

	public GUIText guitext_grandes_premios_ganados;

	public GUIText guitext_segundos_puestos;

	public GUIText guitext_terceros_puestos;

	public GUIText guitext_abandonos;

	public GUIText guitext_total_puntos_conseguidos;

	public GUIText guitext_media_puntos_carrera;

	public GUIText guitext_categoria_piloto;

	public GUIText guitext_informacion_estadisticas;

	public GUIText guitext_boton_menu_principal;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	/// <summary>
	/// The assignments run top to bottom. If a field is unassigned, its line throws, and every
	/// label after it keeps the text it had in the scene. It can be called again to re-read
	/// TextoJuego.
	/// </summary>
	public virtual void EstablecerTexto()
	{
		guitext_carreras_disputadas.text = TextoJuego.carreras_disputadas;
		guitext_campeonatos_ganados.text = TextoJuego.campeonatos_ganados;
		guitext_grandes_premios_ganados.text = TextoJuego.grandes_premios_ganados;
		guitext_segundos_puestos.text = TextoJuego.segundos_puestos;
		guitext_terceros_puestos.text = TextoJuego.terceros_puestos;
		guitext_abandonos.text = TextoJuego.abandonos;
		guitext_total_puntos_conseguidos.text = TextoJuego.total_puntos_conseguidos;
		guitext_media_puntos_carrera.text = TextoJuego.media_puntos_carrera;
		guitext_categoria_piloto.text = TextoJuego.categoria_piloto;
		guitext_informacion_estadisticas.text = TextoJuego.informacion_estadisticas;
		guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
		// Only this line uses a scene-specific info string; the button and insufficient-money
		// strings are the same members used by the other scene text classes.
		guitext_informacion_escena.text = TextoJuego.informacion_escena_logros_y_estadisticas;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
	}
}
