/*
 * Rolls the race weather before the race and stores it in VariablesGlobales for ClimaCarrera to
 * read. The roll picks clear or rainy, whether rain is already falling, rain timings, track
 * temperature and a dry-spell length. It then shows a forecast icon pair, a time text and the
 * track temperature on GUI elements set in the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class ClimaCarreraPrevia : MonoBehaviour
{
	/// <summary>
	/// Never assigned in this class, so it is always false when passed to the HUD.
	/// </summary>
	private bool lluvia_finalizada ;

	public GUIText guitext_temperatura_pista ;

	public GUIText guitext_tiempo_actual ;

	public GUIText guitext_tiempo_previsto ;

	public GUITexture hud_tiempo_actual ;

	public GUITexture hud_tiempo_previsto ;

	public Texture2D[] array_texturas_tiempo_meteorologico ;

	public virtual void Awake()
	{
		// The int Range gives 0, 1 or 2, so clear weather has a 2-in-3 chance and rain a 1-in-3
		// chance.
		int tiempo_aleatorio_cambio_clima = UnityEngine.Random.Range(0, 3);
		if (tiempo_aleatorio_cambio_clima != 2)
		{
			// Temperature is 25 to 39. The rain start and duration globals are not written in this
			// branch, so they keep their previous values.
			VariablesGlobales.temperatura_pista = UnityEngine.Random.Range(25, 40);
			VariablesGlobales.clima = Clima.soleado;
			VariablesGlobales.lloviendo = false;
			VariablesGlobales.duracion_no_lluvia = UnityEngine.Random.Range(200, 300);
			ActualizarHUDPrevisionTiempoCarrera(VariablesGlobales.clima, VariablesGlobales.lloviendo, lluvia_finalizada, VariablesGlobales.tiempo_inicio_lluvia, VariablesGlobales.duracion_lluvia, VariablesGlobales.duracion_no_lluvia);
		}
		else
		{
			// A value of 0 or 1, so half of rainy races start already raining with a zero
			// countdown; the others wait 60 to 239 s.
			int comienza_lloviendo = UnityEngine.Random.Range(0, 2);
			if (comienza_lloviendo > 0)
			{
				VariablesGlobales.lloviendo = true;
				VariablesGlobales.tiempo_inicio_lluvia = 0;
			}
			else
			{
				VariablesGlobales.lloviendo = false;
				VariablesGlobales.tiempo_inicio_lluvia = UnityEngine.Random.Range(60, 240);
			}
			VariablesGlobales.clima = Clima.lluvioso;
			// Rain lasts 240 to 479 s, the temperature is 20 to 29 and the dry spell after rain is
			// 180 to 239 s.
			VariablesGlobales.duracion_lluvia = UnityEngine.Random.Range(240, 480);
			VariablesGlobales.temperatura_pista = UnityEngine.Random.Range(20, 30);
			VariablesGlobales.duracion_no_lluvia = UnityEngine.Random.Range(180, 240);
			ActualizarHUDPrevisionTiempoCarrera(VariablesGlobales.clima, VariablesGlobales.lloviendo, lluvia_finalizada, VariablesGlobales.tiempo_inicio_lluvia, VariablesGlobales.duracion_lluvia, VariablesGlobales.duracion_no_lluvia);
		}
		// The float temperature is cast to int; it was drawn from an int range, so nothing is
		// lost.
		ActualizarHUDTemperaturaPista((int)VariablesGlobales.temperatura_pista);
	}

	/// <summary>
	/// Branches are checked in order: rain pending, raining, rain over, then clear. Any other
	/// combination leaves the HUD unchanged. The texture array needs at least three entries, and
	/// index 0 is used only for clear weather.
	/// </summary>
	public virtual void ActualizarHUDPrevisionTiempoCarrera(Clima clima, bool lloviendo, bool lluvia_finalizada, float tiempo_inicio, float duracion, float duracion_no_lluvia)
	{
		float tiempo;
		if (clima == Clima.lluvioso && lloviendo == false && lluvia_finalizada == false)
		{
			hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[1];
			hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[2];
			// Seconds are shown as minutes multiplied by 5, then floored. Example: 120 s gives
			// 120/60*5 = 10, so the text reads "10 min"; 100 s gives 8.33, shown as 8.
			tiempo = tiempo_inicio / 60 * 5;
			tiempo = Mathf.FloorToInt(tiempo);
			guitext_tiempo_previsto.text = TextoJuego.info_condiciones_climaticas_futuras + " " + tiempo + " min";
		}
		else
		{
			if (clima == Clima.lluvioso && lloviendo)
			{
				hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[2];
				hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[1];
				tiempo = duracion / 60 * 5;
				tiempo = Mathf.FloorToInt(tiempo);
				guitext_tiempo_previsto.text = TextoJuego.info_condiciones_climaticas_futuras + " " + tiempo + " min";
			}
			else
			{
				if (clima == Clima.lluvioso && lloviendo == false && lluvia_finalizada)
				{
					hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[1];
					hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[1];
					// After the rain, the countdown shown is the dry-spell timer that ClimaCarrera
					// restarts whenever it reaches zero.
					tiempo = duracion_no_lluvia / 60 * 5;
					tiempo = Mathf.FloorToInt(tiempo);
					guitext_tiempo_previsto.text = TextoJuego.info_condiciones_climaticas_futuras + " " + tiempo + " min";
				}
				else
				{
					if (clima == Clima.soleado)
					{
						hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[0];
						hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[0];
						tiempo = duracion_no_lluvia / 60 * 5;
						tiempo = Mathf.FloorToInt(tiempo);
						guitext_tiempo_previsto.text = TextoJuego.info_condiciones_climaticas_futuras + " " + tiempo + " min";
					}
				}
			}
		}
	}

	public virtual void ActualizarHUDTemperaturaPista(int temperatura_pista)
	{
		guitext_temperatura_pista.text = "Track Temp " + temperatura_pista + "º C";
	}
}
