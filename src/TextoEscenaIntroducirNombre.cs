/*
 * Fills the three labels of the name-entry scene with strings read from the static TextoJuego
 * members, once, when Unity calls Start.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaIntroducirNombre : MonoBehaviour
{
	public GUIText guitext_boton_menu_principal;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	/// <summary>
	/// Reads the TextoJuego values at call time, so calling it again refreshes the labels after
	/// those values change.
	/// </summary>
	public virtual void EstablecerTexto()
	{
		guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
		guitext_informacion_escena.text = TextoJuego.informacion_escena_introducir_nombre_sesion;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
	}
}
