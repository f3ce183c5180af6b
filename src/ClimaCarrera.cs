/*
 * Runs the race's weather during play: Awake copies the forecast from VariablesGlobales and sets
 * fog, skybox, ambient colour and the intensity of the "Luz_1" light to match. Update then runs a
 * one-way rain timeline for rainy races: count down to the rain, rain for duracion_lluvia seconds,
 * then stop for good. TransicionClima fades the light toward the target for the current state.
 * Water trails on the player car and the AI cars are switched by delayed coroutines. The track-dry
 * flag and the forecast (refreshed about every 5 s) are pushed to GUICarrera.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class ClimaCarrera : MonoBehaviour
{
	public Color iluminacion_color_lluvia ;

	public Color color_niebla_lluvia ;

	public float intensidad_luz_lluvia ;

	public float intensidad_luz_nublado ;

	public Color iluminacion_color_despejado ;

	public Color color_niebla_despejado ;

	public float intensidad_luz_despejado ;

	public GameObject particulas_lluvia ;

	private GameObject[] array_estelas_agua_ia ;

	private ParticleSystem array_particulas_estela_agua ;

	public Material skybox_lluvia ;

	public Material skybox_soleado ;

	/// <summary>
	/// Seconds left until rain starts; Update counts it down only while clima is lluvioso and the
	/// rain has not finished.
	/// </summary>
	private float tiempo_inicio_lluvia ;

	private float duracion_lluvia ;

	private float duracion_no_lluvia ;

	/// <summary>
	/// Accumulates frame time so the HUD forecast is refreshed only after more than 5 s have
	/// passed.
	/// </summary>
	private float tiempo_actualizacion ;

	private Clima clima ;

	private bool lloviendo ;

	/// <summary>
	/// Set once the rain stops; it gates the whole timeline in Update so rain can never start a
	/// second time.
	/// </summary>
	private bool lluvia_finalizada ;

	private bool pista_seca ;

	private Light luz ;

	public GUICarrera script_gui_carrera ;

	private EfectosCoche script_efectos_coche ;

	public ControlLucesTraseras script_control_luces_traseras ;

	public ClimaCarrera()
	{
		pista_seca = true;
	}

	public virtual Clima GetClima()
	{
		return clima;
	}

	public virtual bool GetLloviendo()
	{
		return lloviendo;
	}

	public virtual bool GetPistaSeca()
	{
		return pista_seca;
	}

	public virtual float GetTiempoInicioLluvia()
	{
		return tiempo_inicio_lluvia;
	}

	public virtual bool GetLluviaFinalizada()
	{
		return lluvia_finalizada;
	}

	public virtual void Awake()
	{
		// The globals are copied first because the HUD call below receives these copies;
		// lluvia_finalizada is still false at this point.
		clima = VariablesGlobales.clima;
		tiempo_inicio_lluvia = VariablesGlobales.tiempo_inicio_lluvia;
		duracion_lluvia = VariablesGlobales.duracion_lluvia;
		lloviendo = VariablesGlobales.lloviendo;
		duracion_no_lluvia = VariablesGlobales.duracion_no_lluvia;
		script_gui_carrera.ActualizarHUDPrevisionTiempoCarrera(clima, lloviendo, lluvia_finalizada, tiempo_inicio_lluvia, duracion_lluvia, duracion_no_lluvia);
		// The scene must contain an object named "Luz_1" with a Light, or the intensity writes
		// below fail.
		luz = (Light)GameObject.Find("Luz_1").GetComponent(typeof(Light));
		if (clima == Clima.soleado)
		{
			// With Linear fog, Unity fades between the start and end distances (100 to 1000
			// units); fogDensity only affects the exponential modes.
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fogStartDistance = 100f;
			RenderSettings.fogEndDistance = 1000f;
			RenderSettings.fogDensity = 0.0001f;
			RenderSettings.fogColor = color_niebla_despejado;
			RenderSettings.fog = true;
			RenderSettings.ambientLight = iluminacion_color_despejado;
			RenderSettings.skybox = skybox_soleado;
			luz.light.intensity = intensidad_luz_despejado;
			PistaSeca(true);
		}
		else
		{
			if (clima == Clima.lluvioso)
			{
				RenderSettings.fogMode = FogMode.Linear;
				RenderSettings.fogStartDistance = 100f;
				RenderSettings.fogEndDistance = 1000f;
				RenderSettings.fogDensity = 0.0001f;
				RenderSettings.fogColor = color_niebla_lluvia;
				RenderSettings.fog = true;
				RenderSettings.skybox = skybox_lluvia;
				// A rainy race that has not started raining yet gets the clear ambient colour and
				// the nublado intensity, and the track stays dry. If clima matches neither value,
				// nothing here is changed.
				if (lloviendo)
				{
					RenderSettings.ambientLight = iluminacion_color_lluvia;
					luz.light.intensity = intensidad_luz_lluvia;
					PistaSeca(false);
				}
				else
				{
					RenderSettings.ambientLight = iluminacion_color_despejado;
					luz.light.intensity = intensidad_luz_nublado;
					PistaSeca(true);
				}
			}
		}
	}

	public virtual void Start()
	{
		// The length equals the number of objects tagged "EstelaAguaIA".
		array_estelas_agua_ia = GameObject.FindGameObjectsWithTag("EstelaAguaIA");
		// In championship mode the AI trails are switched off first; WaitForSeconds(0) still
		// resumes only after a yield, not inside Start.
		if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
		{
			StartCoroutine_Auto(DesactivarEstelaAguaIA(0f));
		}
		GameObject player = GameObject.FindGameObjectWithTag("Player");
		script_efectos_coche = (EfectosCoche)player.GetComponent(typeof(EfectosCoche));
		// A race that begins in rain turns trails on with zero delay, unlike the 20 s delay used
		// when rain starts mid-race.
		if (lloviendo)
		{
			particulas_lluvia.SetActive(true);
			StartCoroutine_Auto(script_efectos_coche.ActivarEstelaAgua(0f));
			if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
			{
				StartCoroutine_Auto(ActivarEstelaAguaIA(0f));
			}
		}
	}

	public virtual void Update()
	{
		if (clima == Clima.lluvioso && lluvia_finalizada == false)
		{
			if (tiempo_inicio_lluvia > 0)
			{
				tiempo_inicio_lluvia = tiempo_inicio_lluvia - Time.deltaTime;
			}
			else
			{
				// Runs once, on the first frame the countdown reaches zero. The trails and wet
				// track follow 20 s later, while the particles appear at once.
				if (tiempo_inicio_lluvia <= 0 && lloviendo == false)
				{
					particulas_lluvia.SetActive(true);
					lloviendo = true;
					StartCoroutine_Auto(script_efectos_coche.ActivarEstelaAgua(20f));
					if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
					{
						StartCoroutine_Auto(ActivarEstelaAguaIA(20f));
					}
				}
				else
				{
					if (duracion_lluvia > 0)
					{
						duracion_lluvia = duracion_lluvia - Time.deltaTime;
					}
					else
					{
						// Ending the rain sets lluvia_finalizada, so the outer check skips this
						// block from then on; the trails dry after a further 30 s.
						if (duracion_lluvia <= 0 && lloviendo)
						{
							lloviendo = false;
							StartCoroutine_Auto(script_efectos_coche.DesactivarEstelaAgua(30f));
							if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
							{
								StartCoroutine_Auto(DesactivarEstelaAguaIA(30f));
							}
							lluvia_finalizada = true;
							particulas_lluvia.SetActive(false);
						}
					}
				}
			}
		}
		TransicionClima();
		if (duracion_no_lluvia > 0)
		{
			// && binds tighter than ||, so this reads soleado || (lluvioso && lluvia_finalizada):
			// the dry-spell timer never runs before or during rain.
			if ((clima == Clima.soleado) || (clima == Clima.lluvioso) && lluvia_finalizada)
			{
				duracion_no_lluvia -= Time.deltaTime;
			}
		}
		if (duracion_no_lluvia <= 0)
		{
			// The int overload of Random.Range excludes its upper bound, so the new dry spell is
			// 200 to 299 s.
			duracion_no_lluvia = UnityEngine.Random.Range(200, 300);
		}
		tiempo_actualizacion += Time.deltaTime;
		if (tiempo_actualizacion > 5)
		{
			tiempo_actualizacion = 0;
			script_gui_carrera.ActualizarHUDPrevisionTiempoCarrera(clima, lloviendo, lluvia_finalizada, tiempo_inicio_lluvia, duracion_lluvia, duracion_no_lluvia);
		}
	}

	public virtual void TransicionClima()
	{
		// Moves intensity by 0.1 per second; for example, going from 0.8 down to 0.5 takes about 3
		// s. The check comes before the step, so the last frame can overshoot the target slightly.
		if (clima == Clima.lluvioso && lloviendo == true)
		{
			if (luz.light.intensity >= intensidad_luz_lluvia)
			{
				luz.light.intensity = luz.light.intensity - Time.deltaTime * 0.1f;
			}
		}
		else
		{
			// Also runs before the rain begins, so the light is held near intensidad_luz_nublado
			// until then.
			if (clima == Clima.lluvioso && lloviendo == false && luz.light.intensity <= intensidad_luz_nublado)
			{
				luz.light.intensity = luz.light.intensity + Time.deltaTime * 0.1f;
			}
		}
	}

	public virtual IEnumerator ActivarEstelaAguaIA(float t)
	{
		yield return new WaitForSeconds(t);
		for (int i = 0; i < array_estelas_agua_ia.Length; ++i)
		{
			// Acts on every object found in Start; an empty array just skips the loop.
			array_estelas_agua_ia[i].SetActive(true);
		}
		script_control_luces_traseras.EncenderLuces(true);
		// With the 20 s delay from Update, the HUD shows a wet track 20 s after the rain begins.
		PistaSeca(false);
	}

	public virtual IEnumerator DesactivarEstelaAguaIA(float t)
	{
		yield return new WaitForSeconds(t);
		for (int i = 0; i < array_estelas_agua_ia.Length; ++i)
		{
			array_estelas_agua_ia[i].SetActive(false);
		}
		script_control_luces_traseras.EncenderLuces(false);
		PistaSeca(true);
	}

	public virtual void PistaSeca(bool b)
	{
		// Every change of the dry flag goes through here, so the HUD track state and pista_seca
		// stay in step.
		pista_seca = b;
		script_gui_carrera.ActualizarHUDEstadoPista(pista_seca);
	}
}
