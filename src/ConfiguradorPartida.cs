/*
 * Builds the starting grid when the scene loads. It loads the player prefab, eight AI body
 * materials and twelve spawn points named "Punto_1" to "Punto_12". In championship mode the player
 * takes a random point and eleven AI cars fill the rest, in point order. Each AI car is then
 * tagged, given engine torque, body colour, driver name, icon and lane. In other modes only the
 * player car is placed, at the first point, and the tail-light controller is disabled.
 */
using System;
using UnityEngine;

[Serializable]
public class ConfiguradorPartida : MonoBehaviour
{
	public Texture2D[] array_iconos_pilotos ;

	private GameObject[] array_puntos_instanciar_monoplazas ;

	private int indice_posicion_salida_player ;

	private GameObject prefab_formula_1_player ;

	private GameObject player ;

	private ControlCochePlayer script_control_coche_player ;

	private int engine_maximo_ia ;

	private ControlMonoplazaIA[] array_scripts_control_monoplaza_ia ;

	private GameObject[] array_formula_1_ia ;

	private Material[] array_materiales_coches_ia ;

	private int[] array_colores_seleccionados ;

	private ControlLucesTraseras script_control_luces_traseras ;

	private ParametrosCoche script_parametros_coche ;

	public virtual GameObject[] GetArrayMonoplazasIA()
	{
		return array_formula_1_ia;
	}

	public virtual void Awake()
	{
		script_control_luces_traseras = (ControlLucesTraseras)GetComponent(typeof(ControlLucesTraseras));
		// Difficulty 0 caps AI torque at 220; any other value uses 250.
		if (VariablesGlobales.GetDificultad() == 0)
		{
			engine_maximo_ia = 220;
		}
		else
		{
			engine_maximo_ia = 250;
		}
		prefab_formula_1_player = (GameObject)Resources.Load("Coches_Player/Formula1_Player", typeof(GameObject));
		array_materiales_coches_ia = new Material[8];
		array_materiales_coches_ia[0] = (Material)Resources.Load("MaterialesIA/Rojo", typeof(Material));
		array_materiales_coches_ia[1] = (Material)Resources.Load("MaterialesIA/Azul", typeof(Material));
		array_materiales_coches_ia[2] = (Material)Resources.Load("MaterialesIA/Gris", typeof(Material));
		array_materiales_coches_ia[3] = (Material)Resources.Load("MaterialesIA/Negro", typeof(Material));
		array_materiales_coches_ia[4] = (Material)Resources.Load("MaterialesIA/Morado", typeof(Material));
		array_materiales_coches_ia[5] = (Material)Resources.Load("MaterialesIA/Blanco", typeof(Material));
		array_materiales_coches_ia[6] = (Material)Resources.Load("MaterialesIA/Amarillo", typeof(Material));
		array_materiales_coches_ia[7] = (Material)Resources.Load("MaterialesIA/Verde", typeof(Material));
		array_puntos_instanciar_monoplazas = new GameObject[12];
		array_puntos_instanciar_monoplazas[0] = GameObject.Find("Punto_1");
		array_puntos_instanciar_monoplazas[1] = GameObject.Find("Punto_2");
		array_puntos_instanciar_monoplazas[2] = GameObject.Find("Punto_3");
		array_puntos_instanciar_monoplazas[3] = GameObject.Find("Punto_4");
		array_puntos_instanciar_monoplazas[4] = GameObject.Find("Punto_5");
		array_puntos_instanciar_monoplazas[5] = GameObject.Find("Punto_6");
		array_puntos_instanciar_monoplazas[6] = GameObject.Find("Punto_7");
		array_puntos_instanciar_monoplazas[7] = GameObject.Find("Punto_8");
		array_puntos_instanciar_monoplazas[8] = GameObject.Find("Punto_9");
		array_puntos_instanciar_monoplazas[9] = GameObject.Find("Punto_10");
		array_puntos_instanciar_monoplazas[10] = GameObject.Find("Punto_11");
		array_puntos_instanciar_monoplazas[11] = GameObject.Find("Punto_12");
		if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
		{
			// The int Range gives 0 to 11, covering all twelve points.
			indice_posicion_salida_player = UnityEngine.Random.Range(0, 12);
			player = (GameObject)Instantiate(prefab_formula_1_player, array_puntos_instanciar_monoplazas[indice_posicion_salida_player].transform.position, array_puntos_instanciar_monoplazas[indice_posicion_salida_player].transform.rotation);
			array_formula_1_ia = new GameObject[11];
			array_scripts_control_monoplaza_ia = new ControlMonoplazaIA[11];
			int indice_rival = 0;
			for (int i = 0; i < array_puntos_instanciar_monoplazas.Length; ++i)
			{
				// indice_rival counts only rival slots. The decrement on the player's slot cancels
				// the later ++, so indice_rival stays in step with the 11-entry array. Example:
				// player at 3 → points 0,1,2,4… fill indice_rival 0,1,2,3….
				if (i != indice_posicion_salida_player && indice_rival <= array_formula_1_ia.Length)
				{
					array_formula_1_ia[indice_rival] = (GameObject)Instantiate(Resources.Load("Coches_IA/Formula1_IA", typeof(GameObject)), array_puntos_instanciar_monoplazas[i].transform.position, array_puntos_instanciar_monoplazas[i].transform.rotation);
				}
				else
				{
					indice_rival--;
				}
				indice_rival++;
			}
			for (int i = 0; i < array_formula_1_ia.Length; ++i)
			{
				// Tags run from "Player_IA_0" to "Player_IA_10" in array order, which follows
				// spawn-point order with the player's point skipped.
				array_formula_1_ia[i].gameObject.tag = "Player_IA_" + i;
				array_formula_1_ia[i].gameObject.name = "PlayerIA";
				array_scripts_control_monoplaza_ia[i] = (ControlMonoplazaIA)array_formula_1_ia[i].GetComponent("ControlMonoplazaIA");
			}
			// These steps read array_scripts_control_monoplaza_ia, so they must run after the loop
			// above has filled it.
			AjustarParametrosIA();
			CambiarMaterialesIA();
			EstablecerNombresPilotosIA();
			EstablecerCarriles();
		}
		else
		{
			player = (GameObject)Instantiate(prefab_formula_1_player, array_puntos_instanciar_monoplazas[0].transform.position, array_puntos_instanciar_monoplazas[0].transform.rotation);
			script_control_luces_traseras.enabled = false;
		}
		// In both modes the player already exists at this point, so the component lookup has a car
		// to search.
		script_parametros_coche = (ParametrosCoche)player.GetComponent(typeof(ParametrosCoche));
	}

	public virtual void AjustarParametrosIA()
	{
		// Index follows grid order, so the lowest free spawn point gets the strongest car. At
		// difficulty 0 the torques fall 220, 212, 204, 199, 196, 193, 190, 187, 184, 181, 180.
		// Otherwise they fall 250, 242, 234, 229, 224, 220, 216, 212, 208, 204, 202.
		if (VariablesGlobales.GetDificultad() == 0)
		{
			array_scripts_control_monoplaza_ia[0].SetEngineTorqueBase(engine_maximo_ia);
			array_scripts_control_monoplaza_ia[1].SetEngineTorqueBase(engine_maximo_ia - 8);
			array_scripts_control_monoplaza_ia[2].SetEngineTorqueBase(engine_maximo_ia - 16);
			array_scripts_control_monoplaza_ia[3].SetEngineTorqueBase(engine_maximo_ia - 21);
			array_scripts_control_monoplaza_ia[4].SetEngineTorqueBase(engine_maximo_ia - 24);
			array_scripts_control_monoplaza_ia[5].SetEngineTorqueBase(engine_maximo_ia - 27);
			array_scripts_control_monoplaza_ia[6].SetEngineTorqueBase(engine_maximo_ia - 30);
			array_scripts_control_monoplaza_ia[7].SetEngineTorqueBase(engine_maximo_ia - 33);
			array_scripts_control_monoplaza_ia[8].SetEngineTorqueBase(engine_maximo_ia - 36);
			array_scripts_control_monoplaza_ia[9].SetEngineTorqueBase(engine_maximo_ia - 39);
			array_scripts_control_monoplaza_ia[10].SetEngineTorqueBase(engine_maximo_ia - 40);
		}
		else
		{
			array_scripts_control_monoplaza_ia[0].SetEngineTorqueBase(engine_maximo_ia);
			array_scripts_control_monoplaza_ia[1].SetEngineTorqueBase(engine_maximo_ia - 8);
			array_scripts_control_monoplaza_ia[2].SetEngineTorqueBase(engine_maximo_ia - 16);
			array_scripts_control_monoplaza_ia[3].SetEngineTorqueBase(engine_maximo_ia - 21);
			array_scripts_control_monoplaza_ia[4].SetEngineTorqueBase(engine_maximo_ia - 26);
			array_scripts_control_monoplaza_ia[5].SetEngineTorqueBase(engine_maximo_ia - 30);
			array_scripts_control_monoplaza_ia[6].SetEngineTorqueBase(engine_maximo_ia - 34);
			array_scripts_control_monoplaza_ia[7].SetEngineTorqueBase(engine_maximo_ia - 38);
			array_scripts_control_monoplaza_ia[8].SetEngineTorqueBase(engine_maximo_ia - 42);
			array_scripts_control_monoplaza_ia[9].SetEngineTorqueBase(engine_maximo_ia - 46);
			array_scripts_control_monoplaza_ia[10].SetEngineTorqueBase(engine_maximo_ia - 48);
		}
	}

	public virtual void EstablecerNombresPilotosIA()
	{
		string[] nombres_pilotos_ia = new string[11];
		for (int i = 0; i < array_formula_1_ia.Length; ++i)
		{
			// Keys are "NombrePilotoIA_1" to "NombrePilotoIA_11", falling back to the default name
			// at the same index. array_iconos_pilotos therefore needs at least eleven entries.
			nombres_pilotos_ia[i] = PlayerPrefs.GetString("NombrePilotoIA_" + (i + 1), VariablesGlobales.array_nombres_pilotos_predeterminados[i]);
			array_scripts_control_monoplaza_ia[i].SetNombrePiloto(nombres_pilotos_ia[i]);
			array_scripts_control_monoplaza_ia[i].SetIconoPiloto(array_iconos_pilotos[i]);
		}
	}

	public virtual void CambiarMaterialesIA()
	{
		array_colores_seleccionados = new int[11];
		int ultimo_indice = 0;
		for (int i = 0; i < 11; ++i)
		{
			// The reset at 8 wraps the defaults to 0 through 7, then 0, 1, 2, matching the eight
			// loaded materials.
			if (i == 8)
			{
				ultimo_indice = 0;
			}
			// A saved value from "ColorCocheIA_n" is used as the material index directly, so it
			// must lie between 0 and 7.
			array_colores_seleccionados[i] = PlayerPrefs.GetInt("ColorCocheIA_" + (i + 1), ultimo_indice);
			ultimo_indice++;
			// Each AI prefab must have a child at "Mesh/Carroceria" with a renderer.
			array_formula_1_ia[i].transform.Find("Mesh/Carroceria").renderer.material = array_materiales_coches_ia[array_colores_seleccionados[i]];
		}
	}

	public virtual void EstablecerCarriles()
	{
		int indice = 0;
		for (int i = 0; i < array_formula_1_ia.Length; ++i)
		{
			array_scripts_control_monoplaza_ia[i].SetCarril(indice);
			indice++;
			// Lanes cycle 0, 1, 2, 0, 1, 2, so AI car i gets lane i mod 3; for example, car 10
			// gets lane 1.
			if (indice > 2)
			{
				indice = 0;
			}
		}
	}
}
