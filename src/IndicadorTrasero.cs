/*
 * Shows an arrow and a distance readout for the nearest computer car behind the player. Start
 * gathers the eleven cars by tag and switches the whole object off in VUELTA_RAPIDA mode. Every
 * frame, Update finds the closest car lying behind the player and hides both GUI items when there
 * is none or when it is outside the band from 8 to 100 units. Otherwise it places the arrow
 * horizontally from that car's screen position in the active camera and sets the text beside it.
 */
using UnityEngine;
public class IndicadorTrasero : MonoBehaviour {
	public GUIText guitext_distancia;
	public GUITexture guitexture_flecha;
	float separacion_gui;
	GameObject player;
	Vector3 posicion_relativa_al_player;
	GameObject[] array_players_ia;
	float distancia_monoplaza_mas_cercano;
	float distancia_auxiliar;
	int indice_array_monoplaza_mas_cercano;
	Camera camara_exterior;
	Camera camara_cabina;
	CambioCamara script_cambio_camara;
	
	public virtual void Awake () {
		
		camara_cabina = (Camera)GameObject.Find("ObjetoCamaraCabina").GetComponent(typeof(Camera));
		camara_exterior = (Camera)GameObject.Find("ObjetoCamaraExterior").GetComponent(typeof(Camera));
	}
	
	// Use this for initialization
	public virtual void Start () {
		
		script_cambio_camara = (CambioCamara)GameObject.Find("GameLogic").GetComponent(typeof(CambioCamara));
		separacion_gui = 0.04f * Screen.width;
		player = GameObject.FindGameObjectWithTag("Player");
		// Every one of the eleven tags must exist in the scene, because Update reads the position
		// of each entry without a null check.
		array_players_ia = new GameObject[11];
		array_players_ia[0] = GameObject.FindGameObjectWithTag("Player_IA_0");
		array_players_ia[1] = GameObject.FindGameObjectWithTag("Player_IA_1");
		array_players_ia[2] = GameObject.FindGameObjectWithTag("Player_IA_2");
		array_players_ia[3] = GameObject.FindGameObjectWithTag("Player_IA_3");
		array_players_ia[4] = GameObject.FindGameObjectWithTag("Player_IA_4");
		array_players_ia[5] = GameObject.FindGameObjectWithTag("Player_IA_5");
		array_players_ia[6] = GameObject.FindGameObjectWithTag("Player_IA_6");
		array_players_ia[7] = GameObject.FindGameObjectWithTag("Player_IA_7");
		array_players_ia[8] = GameObject.FindGameObjectWithTag("Player_IA_8");
		array_players_ia[9] = GameObject.FindGameObjectWithTag("Player_IA_9");
		array_players_ia[10] = GameObject.FindGameObjectWithTag("Player_IA_10");
		if( VariablesGlobales.modo_juego == "VUELTA_RAPIDA" )
		{
			
			gameObject.SetActive(false);
		}
	}
	
	public virtual void Update () {
		
		// 5000 stands for no car yet for the distance, and 100 for no car found for the index; a
		// car replaces the current best only when it is both closer and behind the player, with
		// negative local z.
		distancia_monoplaza_mas_cercano = 5000;
		distancia_auxiliar = distancia_monoplaza_mas_cercano;
		indice_array_monoplaza_mas_cercano = 100;
		for(int i = 0; i < array_players_ia.Length; i++)
		{
			
			distancia_auxiliar = Vector3.Distance(player.transform.position, array_players_ia[i].transform.position);
			if( distancia_auxiliar < distancia_monoplaza_mas_cercano )
			{
				
				posicion_relativa_al_player = player.transform.InverseTransformPoint(array_players_ia[i].transform.position);
				if( posicion_relativa_al_player.z < 0 )
				{
					
					distancia_monoplaza_mas_cercano = distancia_auxiliar;
					indice_array_monoplaza_mas_cercano = i;
				}
			}
		}
		if( (indice_array_monoplaza_mas_cercano == 100) || distancia_monoplaza_mas_cercano > 100 || distancia_monoplaza_mas_cercano < 8 )
		{
			
			guitexture_flecha.gameObject.SetActive(false);
			guitext_distancia.gameObject.SetActive(false);
		}
		else
		{
			
			guitexture_flecha.gameObject.SetActive(true);
			guitext_distancia.gameObject.SetActive(true);
			float flecha_posicion_x;
			Rect inset_flecha;
			// Camera states of 3 or above project through the cockpit camera, and lower states
			// through the exterior camera.
			if( script_cambio_camara.GetEstadoCamara() >= 3 )
			{
				
				flecha_posicion_x = camara_cabina.WorldToScreenPoint(array_players_ia[indice_array_monoplaza_mas_cercano].transform.position).x;
				inset_flecha = guitexture_flecha.pixelInset;
				inset_flecha.x = flecha_posicion_x;
				guitexture_flecha.pixelInset = inset_flecha;
			}
			else
			{
				
				flecha_posicion_x = camara_exterior.WorldToScreenPoint(array_players_ia[indice_array_monoplaza_mas_cercano].transform.position).x;
				inset_flecha = guitexture_flecha.pixelInset;
				inset_flecha.x = flecha_posicion_x;
				guitexture_flecha.pixelInset = inset_flecha;
			}
			// The projected x is mirrored across the screen width: on a 1000-pixel screen, an x of
			// 300 becomes 700.
			flecha_posicion_x = Screen.width - guitexture_flecha.pixelInset.x;
			inset_flecha = guitexture_flecha.pixelInset;
			inset_flecha.x = flecha_posicion_x;
			guitexture_flecha.pixelInset = inset_flecha;
			// The arrow's left edge is kept between 0 and the screen width minus three arrow
			// widths, so it is 904 at most for a 32-pixel arrow on a 1000-pixel screen.
			flecha_posicion_x = Mathf.Clamp(guitexture_flecha.pixelInset.x, 0, Screen.width - 3 * guitexture_flecha.pixelInset.width);
			inset_flecha = guitexture_flecha.pixelInset;
			inset_flecha.x = flecha_posicion_x;
			guitexture_flecha.pixelInset = inset_flecha;
			float distancia_texto_posicion_x = guitexture_flecha.pixelInset.x + separacion_gui;
			Vector2 offset_distancia = guitext_distancia.pixelOffset;
			offset_distancia.x = distancia_texto_posicion_x;
			guitext_distancia.pixelOffset = offset_distancia;
			// The text sits 4% of the screen width to the right of the arrow and shows the
			// distance minus 6, floored, so 57.9 units reads as 51.
			guitext_distancia.text = Mathf.FloorToInt(distancia_monoplaza_mas_cercano - 6).ToString();
		}
	}
}
