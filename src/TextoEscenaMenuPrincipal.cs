/*
 * Labels the three main-menu buttons at Start. The caption of the championship button depends on
 * the saved Estado_Mundial preference.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaMenuPrincipal : MonoBehaviour
{
	public GUIText guitext_boton_consigue_vuelta_rapida;

	public GUIText guitext_boton_clasificacion_mundial;

	public GUIText guitext_boton_continuar_mundial;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	public virtual void EstablecerTexto()
	{
		// Estado_Mundial reads as 0 when it was never saved. A value of 0 or 2 shows the
		// new-championship caption, 1 shows the continue caption, and any other value, such as 3,
		// leaves the scene's own text.
		if (PlayerPrefs.GetInt("Estado_Mundial", 0) == 0 || PlayerPrefs.GetInt("Estado_Mundial", 0) == 2)
		{
			guitext_boton_continuar_mundial.text = TextoJuego.boton_nuevo_mundial;
		}
		else if (PlayerPrefs.GetInt("Estado_Mundial", 0) == 1)
		{
			guitext_boton_continuar_mundial.text = TextoJuego.boton_continuar_mundial;
		}
		guitext_boton_consigue_vuelta_rapida.text = TextoJuego.boton_vuelta_rapida;
		guitext_boton_clasificacion_mundial.text = TextoJuego.boton_clasificacion_mundial;
	}
}
