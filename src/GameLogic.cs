/*
 * Runs the race rules each frame from per-driver checkpoint counts that other code writes into the
 * shared static counter array, with index 0 as the player. In fast-lap mode it only times laps and
 * keeps the best one; in other modes it ranks the player at each checkpoint, shows last-lap and
 * finish messages, and then starts a coroutine that checks for the end of the race. When the race
 * ends, that coroutine turns the counters into final places, then points, then the podium, then
 * saved statistics, in that order, and loads the summary scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameLogic : MonoBehaviour {
	
	//VARIABLES COMPARTIDAS
	[System.NonSerialized]
	public static int[] array_variables_contador;
	/// <summary>
	/// Maps driver index to final place, 1 to 12; 0 means not yet assigned while
	/// EstablecerPosicionesFinalCarrera runs.
	/// </summary>
	private int[] array_posiciones_finales_players;
	//
	
	//VARIABLES DE CONTROL
	private int posicion_carrera_player = 12;
	private bool final_carrera;
	private GUICarrera script_informacion_gui_carrera;
	private CronometroCarrera script_cronometro;
	private GestionarSalida script_gestionar_salida;
	private EntradaPitStop script_entrada_pitstop;
	private bool efectuar_paradas = true;
	private bool crono_iniciado = false;
	/// <summary>
	/// The next player checkpoint count to react to; it starts at 1 because Awake zeroes all
	/// counters.
	/// </summary>
	private int siguiente_contador = 1;
	//
	
	//VARIABLES DE SALIDA-LLEGADA
	int lap = 1;
	
	//VARIABLES DE APAGAR PNJS
	GameObject player;
	//
	
	//DATOS DE LA CARRERA
	private int numero_vueltas_carrera;
	//
	
	//AUDIO
	public AudioSource musica_fondo;
	//
	
	public virtual int GetLap()
	{
		return lap;
	}
	
	public virtual int GetPosicionCarreraPlayer()
	{
		return posicion_carrera_player;
	}
	
	public virtual bool GetEfectuarParadas()
	{
		return efectuar_paradas;
	}
	
	public virtual bool GetFinalCarrera()
	{
		return final_carrera;
	}
	
	public virtual void Awake()
	{
		script_informacion_gui_carrera = (GUICarrera)(GetComponent(typeof(GUICarrera)));
		script_cronometro = (CronometroCarrera)(GetComponent(typeof(CronometroCarrera)));
		script_gestionar_salida = (GestionarSalida)(GetComponent(typeof(GestionarSalida)));
		// The pit-stop script is looked up only in these two modes, so it stays null in any other
		// mode.
		if(VariablesGlobales.modo_juego == "VUELTA_RAPIDA" || VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
				script_entrada_pitstop = (EntradaPitStop)(GameObject.Find("LogicaPitStop").GetComponent(typeof(EntradaPitStop)));
		VariablesGlobales.reproducir_musica_menus = false;
		// Each Awake makes a new static array, so a new scene starts with fresh counters even
		// though the field is static.
		array_variables_contador = new int[12];
		array_posiciones_finales_players = new int[12];
		for (int i = 0; i < 12; i++)
		{
			array_variables_contador[i] = 0;
		}
		if(VariablesGlobales.modo_juego == "VUELTA_RAPIDA")
		{
			// Any first lap shorter than 1000 replaces this starting value as the best time.
			VariablesGlobales.tiempo_vuelta_rapida = 1000f;
			VariablesGlobales.numero_total_vuelta_rapida = 0;
		}
		// Both flags are cleared here because GestionarFinalCarrera reads them to decide whether
		// the race ended early.
		VariablesGlobales.abandonar_carrera = false;
		VariablesGlobales.impacto_mortal = false;
	}
	
	public virtual void Start ()
	{
		player = GameObject.FindGameObjectWithTag("Player");
	}
	
	public virtual void Update ()
	{
		if(VariablesGlobales.modo_juego == "VUELTA_RAPIDA")
		{
			// The stopwatch starts once, on the first frame the start is allowed; crono_iniciado
			// stops it from restarting every frame.
			if(script_gestionar_salida.GetSalidaPermitida() && crono_iniciado == false)
			{
				crono_iniciado = true;
				script_cronometro.IniciarCronometro();
			}
			
			if(crono_iniciado)
				script_cronometro.Cronometro();
			
			// Each entry of array_variables_contador is a driver's checkpoint count, and index 0
			// is the player. siguiente_contador is the next count to react to, so each checkpoint
			// is handled exactly once.
			if(array_variables_contador[0] == siguiente_contador)
			{
				// Ten checkpoints make one lap: counts 11, 21, 31 close laps 1, 2, 3. For example,
				// with lap 1, reaching count 11 moves lap to 2.
				if(siguiente_contador == ((10*lap)+1))
				{
					lap++;
					// The lap time is compared before IniciarCronometro restarts the stopwatch for
					// the next lap.
					if(VariablesGlobales.tiempo_vuelta_rapida > script_cronometro.TiempoCronoNumerico())
					{
						VariablesGlobales.tiempo_vuelta_rapida = script_cronometro.TiempoCronoNumerico();
						script_informacion_gui_carrera.ActualizarHUDMejorTiempoVuelta(script_cronometro.TiempoCronoTextoExacto());
					}
					script_cronometro.IniciarCronometro();
					VariablesGlobales.numero_total_vuelta_rapida++;
				}
				siguiente_contador++;
			}
		}
		else
		{
			if(!final_carrera)
			{
				if(script_gestionar_salida.GetSalidaPermitida() && crono_iniciado == false)
				{
					crono_iniciado = true;
					script_cronometro.IniciarCronometro();
				}
				
				if(crono_iniciado)
					script_cronometro.Cronometro();
				
				if(array_variables_contador[0] == siguiente_contador)
				{
					// Place is 1 plus the number of rivals that already reached this count. If
					// rivals 3 and 7 have counts of at least 5 when the player reaches 5, the
					// place is 3.
					posicion_carrera_player = 1;
					if(array_variables_contador[1] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[2] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[3] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[4] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[5] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[6] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[7] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[8] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[9] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[10] >= siguiente_contador)
						posicion_carrera_player++;
					if(array_variables_contador[11] >= siguiente_contador)
						posicion_carrera_player++;
					// With 3 laps selected, count 21 shows the last-lap message and count 31 shows
					// the finish HUD.
					if(siguiente_contador == ((10*(VariablesGlobales.numero_vueltas_seleccionadas-1))+1))
						script_informacion_gui_carrera.MostrarMensajeCentral(TextoJuego.ultima_vuelta, 3);
					else if(siguiente_contador == ((10*VariablesGlobales.numero_vueltas_seleccionadas)+1))
							script_informacion_gui_carrera.ActivarHUDFinalCarrera(posicion_carrera_player);
					if(siguiente_contador == ((10*lap)+1))
						lap++;
					siguiente_contador++;
				}
				// Unity runs a coroutine's body at once, up to its first yield, so
				// GestionarFinalCarrera sets final_carrera in the same frame it finds the end.
				// Later frames then stop starting new coroutines.
				if(!final_carrera)
					StartCoroutine(GestionarFinalCarrera());
			}
		}
	}
	
	/// <summary>
	/// Finishes the race when the player has completed the selected number of laps, quits, or has a
	/// fatal crash. It stores results and statistics, waits five seconds, and loads the summary
	/// scene.
	/// </summary>
	public virtual IEnumerator GestionarFinalCarrera()
	{
		// lap goes past the selected count only after the final lap closes, so finishing 3 laps
		// gives lap 4.
		if(lap == VariablesGlobales.numero_vueltas_seleccionadas+1  || VariablesGlobales.abandonar_carrera || VariablesGlobales.impacto_mortal)
		{
			final_carrera = true;
			
			if(VariablesGlobales.abandonar_carrera || VariablesGlobales.impacto_mortal)
			{
				// On a quit or crash, the player is placed 12th and the rival counters are
				// replaced with random values before places are worked out.
				VariablesGlobales.posicion_player_ultima_carrera = 12;
				ReordenarPosicionesPorAbandonoPlayer();
				EstablecerPosicionesFinalCarrera();
			}
			else
			{
				EstablecerPosicionesFinalCarrera();
				// On a normal finish, the player's place comes from the computed final places, not
				// from posicion_carrera_player.
				VariablesGlobales.posicion_player_ultima_carrera = array_posiciones_finales_players[0];
			}
			// Points are written before CircuitoSiguienteMundial is advanced below, so the score
			// keys use the circuit that was just raced.
			EstablecerPuntuaciones();
			CalcularTresPrimeros();
			if(VariablesGlobales.impacto_mortal)
				script_informacion_gui_carrera.MostrarMensajeCentral("Critic collision", 10);
			
			yield return new WaitForSeconds(5);
			
			VariablesGlobales.reproducir_musica_menus = true;
			// When the stored next-circuit value is 17, FinalizacionMundial resets it to 0;
			// otherwise it goes up by one.
			if(PlayerPrefs.GetInt("CircuitoSiguienteMundial", 0) == 17)
				FinalizacionMundial();
			else
			{
				PlayerPrefs.SetInt("Estado_Mundial", 1);
				PlayerPrefs.SetInt("CircuitoSiguienteMundial", PlayerPrefs.GetInt("CircuitoSiguienteMundial", 0) + 1);
			}
			// The saved totals count races, quits, wins, seconds and thirds, using the place
			// stored just above.
			PlayerPrefs.SetInt("CarrerasDisputadas", PlayerPrefs.GetInt("CarrerasDisputadas") + 1);
			if(VariablesGlobales.abandonar_carrera || VariablesGlobales.impacto_mortal)
				PlayerPrefs.SetInt("Abandonos", PlayerPrefs.GetInt("Abandonos") + 1);
			if(VariablesGlobales.posicion_player_ultima_carrera == 1)
				PlayerPrefs.SetInt("CarrerasGanadas", PlayerPrefs.GetInt("CarrerasGanadas") + 1);
			else if(VariablesGlobales.posicion_player_ultima_carrera == 2)
					PlayerPrefs.SetInt("SegundosPuestos", PlayerPrefs.GetInt("SegundosPuestos") + 1);
				else if(VariablesGlobales.posicion_player_ultima_carrera == 3)
						PlayerPrefs.SetInt("TercerosPuestos", PlayerPrefs.GetInt("TercerosPuestos") + 1);
			Application.LoadLevel("ESCENA_RESUMEN_GP");
		}
	}
	
	/// <summary>
	/// Sorts the counters in ascending order and walks from the highest value down; sorted index i
	/// gives place 12 - i. For each value, the first driver in array2, searched from index 11 down,
	/// with an equal count and no place yet gets that place.
	/// </summary>
	public virtual void EstablecerPosicionesFinalCarrera()
	{
		for (int i = 0; i < array_posiciones_finales_players.Length; i++)
		{
			// Places are reset to 0 because the search below uses 0 to mean a driver is still
			// unassigned.
			array_posiciones_finales_players[i] = 0;
		}
		UnityScript.Lang.Array array = (UnityScript.Lang.Array)array_variables_contador;
		UnityScript.Lang.Array array2 = (UnityScript.Lang.Array)array_variables_contador;
		array.Sort();
		for (int i = 11; i >= 0; i--)
		{
			for (int j = 11; j >= 0; j--)
			{
				if((Boo.Lang.Runtime.RuntimeServices.EqualityOperator(array[i], array2[j])) && array_posiciones_finales_players[j] == 0)
				{
					if(i == 11)
						array_posiciones_finales_players[j] = 1;
					else if(i == 10)
							array_posiciones_finales_players[j] = 2;
						else if(i == 9)
								array_posiciones_finales_players[j] = 3;
							else if(i == 8)
									array_posiciones_finales_players[j] = 4;
								else if(i == 7)
										array_posiciones_finales_players[j] = 5;
									else if(i == 6)
											array_posiciones_finales_players[j] = 6;
										else if(i == 5)
												array_posiciones_finales_players[j] = 7;
											else if(i == 4)
													array_posiciones_finales_players[j] = 8;
												else if(i == 3)
														array_posiciones_finales_players[j] = 9;
													else if(i == 2)
															array_posiciones_finales_players[j] = 10;
														else if(i == 1)
																array_posiciones_finales_players[j] = 11;
															else if(i == 0)
																	array_posiciones_finales_players[j] = 12;
					// Stops after one driver per sorted value, so drivers with equal counts get
					// consecutive places.
					break;
				}
			}
		}
	}
	
	/// <summary>
	/// Replaces the counters after a quit: the player gets 0, drivers 1 to 4 get 5 to 9, and
	/// drivers 5 to 11 get 0 to 4, since Random.Range excludes its integer maximum.
	/// </summary>
	public virtual void ReordenarPosicionesPorAbandonoPlayer()
	{
		array_variables_contador[0] = 0;
		for (int i = 1; i < array_variables_contador.Length; i++)
		{
			if(i < 5)
			{
				array_variables_contador[i] = Random.Range(5, 10);
			}
			else
			{
				array_variables_contador[i] = Random.Range(0, 5);
			}
		}
	}
	
	/// <summary>
	/// Stores points for each driver under a key built from the driver index and the current
	/// circuit: places 1 to 9 earn 25, 18, 15, 10, 8, 6, 4, 2 and 1, and any other value earns 0.
	/// </summary>
	public virtual void EstablecerPuntuaciones()
	{
		for (int j = 0; j < 12; j++)
		{
			if(array_posiciones_finales_players[j] == 1)
				PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 25);
			else if(array_posiciones_finales_players[j] == 2)
					PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 18);
				else if(array_posiciones_finales_players[j] == 3)
						PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 15);
					else if(array_posiciones_finales_players[j] == 4)
							PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 10);
						else if(array_posiciones_finales_players[j] == 5)
								PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 8);
							else if(array_posiciones_finales_players[j] == 6)
									PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 6);
								else if(array_posiciones_finales_players[j] == 7)
										PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 4);
									else if(array_posiciones_finales_players[j] == 8)
											PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 2);
										else if(array_posiciones_finales_players[j] == 9)
												PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 1);
									else
										PlayerPrefs.SetInt("PUNTUACION_PLAYER_"+j+"_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 0);
			// After a quit or crash, the player's score for this circuit is overwritten with 0,
			// whatever place was computed.
			if(j == 0)
				if(VariablesGlobales.abandonar_carrera || VariablesGlobales.impacto_mortal)
					PlayerPrefs.SetInt("PUNTUACION_PLAYER_0_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial"), 0);
		}
		// The player's score for this circuit is added to the running total.
		PlayerPrefs.SetInt("PuntosTotalesGlobales", PlayerPrefs.GetInt("PuntosTotalesGlobales") + PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_"+PlayerPrefs.GetInt("CircuitoSiguienteMundial")));
	}
	
	/// <summary>
	/// Writes the indices of the drivers placed first, second and third into the global winners
	/// array, slots 0 to 2.
	/// </summary>
	public virtual void CalcularTresPrimeros()
	{
		for (int i = 0; i < 12; i++)
		{
			if(array_posiciones_finales_players[i] == 1)
				VariablesGlobales.array_indice_pilotos_ganadores[0] = i;
			else if(array_posiciones_finales_players[i] == 2)
					VariablesGlobales.array_indice_pilotos_ganadores[1] = i;
				else if(array_posiciones_finales_players[i] == 3)
						VariablesGlobales.array_indice_pilotos_ganadores[2] = i;
		}
	}
	
	/// <summary>
	/// Marks the championship state as 2 and resets the next circuit to 0.
	/// </summary>
	public virtual void FinalizacionMundial(){
		PlayerPrefs.SetInt("Estado_Mundial", 2);
		PlayerPrefs.SetInt("CircuitoSiguienteMundial", 0);
	}
}
