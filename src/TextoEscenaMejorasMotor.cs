/*
 * Puts the engine upgrade screen's captions into its labels when Start runs EstablecerTexto. The
 * back button, five titles and five descriptions come from the motor members of TextoJuego. The
 * five apply buttons share one caption. Next come the scene info and insufficient-money notice.
 * Every element of three arrays then gets the shared top speed, acceleration and grip words. The
 * layout matches the other four upgrade screen classes; only the title, description and info
 * members differ.
 */
using System;
using UnityEngine;

[Serializable]
public class TextoEscenaMejorasMotor : MonoBehaviour
{
	public GUIText guitext_boton_atras;

	public GUIText guitext_titulo_mejora_0;

	public GUIText guitext_titulo_mejora_1;

	public GUIText guitext_titulo_mejora_2;

	public GUIText guitext_titulo_mejora_3;

	public GUIText guitext_titulo_mejora_4;

	public GUIText guitext_descripcion_mejora_0;

	public GUIText guitext_descripcion_mejora_1;

	public GUIText guitext_descripcion_mejora_2;

	public GUIText guitext_descripcion_mejora_3;

	public GUIText guitext_descripcion_mejora_4;

	/// <summary>
	/// Every apply button gets the same texto_boton_aplicar_mejora string, so the five differ only
	/// in position, not text.
	/// </summary>
	public GUIText guitext_boton_aplicar_mejora_0;

	public GUIText guitext_boton_aplicar_mejora_1;

	public GUIText guitext_boton_aplicar_mejora_2;

	public GUIText guitext_boton_aplicar_mejora_3;

	public GUIText guitext_boton_aplicar_mejora_4;

	public GUIText guitext_informacion_escena;

	public GUIText guitext_informacion_dinero_insificiente;

	/// <summary>
	/// The array lengths come from the Inspector. The loops below handle any length, including
	/// zero, but a null slot throws and leaves the later labels untouched.
	/// </summary>
	public GUIText[] guitext_velocidad_maxima;

	public GUIText[] guitext_aceleracion;

	public GUIText[] guitext_agarre;

	public virtual void Start()
	{
		EstablecerTexto();
	}

	/// <summary>
	/// The order matters only for failures: an unassigned field stops the method at that line, so
	/// every label after it, including the arrays, keeps its scene text.
	/// </summary>
	public virtual void EstablecerTexto()
	{
		guitext_boton_atras.text = TextoJuego.boton_atras;
		guitext_titulo_mejora_0.text = TextoJuego.titulo_mejora_motor_0;
		guitext_titulo_mejora_1.text = TextoJuego.titulo_mejora_motor_1;
		guitext_titulo_mejora_2.text = TextoJuego.titulo_mejora_motor_2;
		guitext_titulo_mejora_3.text = TextoJuego.titulo_mejora_motor_3;
		guitext_titulo_mejora_4.text = TextoJuego.titulo_mejora_motor_4;
		guitext_descripcion_mejora_0.text = TextoJuego.descripcion_mejora_motor_0;
		guitext_descripcion_mejora_1.text = TextoJuego.descripcion_mejora_motor_1;
		guitext_descripcion_mejora_2.text = TextoJuego.descripcion_mejora_motor_2;
		guitext_descripcion_mejora_3.text = TextoJuego.descripcion_mejora_motor_3;
		guitext_descripcion_mejora_4.text = TextoJuego.descripcion_mejora_motor_4;
		guitext_boton_aplicar_mejora_0.text = TextoJuego.texto_boton_aplicar_mejora;
		guitext_boton_aplicar_mejora_1.text = TextoJuego.texto_boton_aplicar_mejora;
		guitext_boton_aplicar_mejora_2.text = TextoJuego.texto_boton_aplicar_mejora;
		guitext_boton_aplicar_mejora_3.text = TextoJuego.texto_boton_aplicar_mejora;
		guitext_boton_aplicar_mejora_4.text = TextoJuego.texto_boton_aplicar_mejora;
		guitext_informacion_escena.text = TextoJuego.informacion_escena_mejoras_motor;
		guitext_informacion_dinero_insificiente.text = TextoJuego.informacion_dinero_insuficiente;
		// One counter is reused for all three arrays and reset to 0 each time. An array of length
		// 2 gets indices 0 and 1; an empty one runs no iterations.
		int num = 0;
		int length = guitext_velocidad_maxima.Length;
		while (num < length)
		{
			guitext_velocidad_maxima[num].text = TextoJuego.velocidad_maxima;
			num++;
		}
		num = 0;
		length = guitext_aceleracion.Length;
		while (num < length)
		{
			guitext_aceleracion[num].text = TextoJuego.aceleracion;
			num++;
		}
		num = 0;
		length = guitext_agarre.Length;
		while (num < length)
		{
			guitext_agarre[num].text = TextoJuego.agarre;
			num++;
		}
	}
}
