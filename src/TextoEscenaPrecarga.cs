/*
 * At Start, EstablecerTexto sets ten labels of this scene from TextoJuego. They cover the continue
 * and main-menu buttons, two lap-count choices, two difficulty choices and two off-track skid
 * choices, plus the scene info and the insufficient-money notice.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaPrecarga : MonoBehaviour
{
	public GUIText guitext_boton_menu_principal;

	public GUIText guitext_boton_continuar;

	public GUIText guitext_boton_10_vueltas;

	public GUIText guitext_boton_20_vueltas;

	public GUIText guitext_boton_dificultad_normal;

	public GUIText guitext_boton_dificultad_dificil;

	/// <summary>
	/// Both skid options get fixed captions here; this class does not decide or show which option
	/// is selected.
	/// </summary>
	public GUIText guitext_boton_derrape_activado;

	public GUIText guitext_boton_derrape_desactivado;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	public virtual void EstablecerTexto()
	{
		guitext_boton_continuar.text = TextoJuego.boton_continuar;
		guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
		// The lap numbers are literal prefixes joined to TextoJuego.vueltas with a space, so the
		// numbers are changed here, not in TextoJuego. If vueltas were "laps", this button would
		// read "10 laps".
		guitext_boton_10_vueltas.text = "10 " + TextoJuego.vueltas;
		guitext_boton_20_vueltas.text = "20 " + TextoJuego.vueltas;
		guitext_boton_dificultad_normal.text = TextoJuego.dificultad_normal;
		guitext_boton_dificultad_dificil.text = TextoJuego.dificultad_dificil;
		guitext_boton_derrape_activado.text = TextoJuego.derrape_fuera_pista_activado;
		guitext_boton_derrape_desactivado.text = TextoJuego.derrape_fuera_pista_desactivado;
		guitext_informacion_escena.text = TextoJuego.informacion_escena_precarga;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
	}
}
