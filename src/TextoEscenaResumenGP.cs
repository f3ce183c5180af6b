/*
 * Sets the three labels of the grand prix summary scene from TextoJuego strings once, when Unity
 * calls Start.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaResumenGP : MonoBehaviour
{
	public GUIText guitext_boton_clasificacion;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	public virtual void EstablecerTexto()
	{
		// The standings button reuses boton_clasificacion_mundial, the same member that labels the
		// standings button in the main menu.
		guitext_boton_clasificacion.text = TextoJuego.boton_clasificacion_mundial;
		guitext_informacion_escena.text = TextoJuego.informacion_escena_resumen_gp;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
	}
}
