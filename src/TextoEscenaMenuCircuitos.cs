/*
 * Sets the three labels of the circuit menu scene from TextoJuego strings once, when Unity calls
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaMenuCircuitos : MonoBehaviour
{
	public GUIText guitext_boton_menu_principal;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	/// <summary>
	/// Reads TextoJuego when called, so a second call picks up changed values. An unassigned field
	/// throws and leaves the later labels unset.
	/// </summary>
	public virtual void EstablecerTexto()
	{
		guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
		guitext_informacion_escena.text = TextoJuego.informacion_escena_menu_circuitos;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
	}
}
