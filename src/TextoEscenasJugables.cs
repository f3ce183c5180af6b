/*
 * Sets the fixed captions on the in-race scenes' GUIText labels: pit-stop tyre and setup titles,
 * engine-map and transmission choices, tyre compound buttons, weather info and the accept,
 * continue, retire and lap-summary buttons. Start runs EstablecerTexto once. Each label gets a
 * single TextoJuego string and no game state is read, so the captions do not change with the
 * current selection.
 */
using UnityEngine;



[System.Serializable]
public class  TextoEscenasJugables : MonoBehaviour {
	
		/// <summary>
		/// Public so the Inspector assigns them; an unassigned one throws in EstablecerTexto and
		/// leaves every later label unfilled.
		/// </summary>
		public  GUIText guitext_titulo_seleccion_neumaticos_proxima_parada;
		public  GUIText guitext_titulo_seleccion_reglajes_transmision;
		public  GUIText guitext_titulo_seleccion_mapa_motor;
		public  GUIText guitext_boton_mapa_motor_conservador;
		public  GUIText guitext_boton_mapa_motor_equilibrado;
		public  GUIText guitext_boton_mapa_motor_agresivo;
		public  GUIText guitext_boton_reglajes_transmision_rectas;
		public  GUIText guitext_boton_reglajes_transmision_equilibrado;
		public  GUIText guitext_boton_reglajes_transmision_curvas;
		public  GUIText guitext_boton_estrategia;
		public  GUIText guitext_boton_neumaticos_super_blandos;
		public  GUIText guitext_boton_neumaticos_blandos;
		public  GUIText guitext_boton_neumaticos_medios;
		public  GUIText guitext_boton_neumaticos_duros;
		public  GUIText guitext_boton_neumaticos_lluvia_intermedios;
		public  GUIText guitext_boton_neumaticos_lluvia_extrema;
		public  GUIText guitext_info_condiciones_climaticas_actuales;
		public  GUIText guitext_boton_aceptar;
		public  GUIText guitext_boton_continuar;
		public  GUIText guitext_boton_retirarse;
		public  GUIText guitext_boton_resumen_entrenamiento;
		
 	public virtual  void Start () {
 			
 			EstablecerTexto ();
 		
	}
	
 	/// <summary>
 	/// Plain one-to-one copy with no branching; calling it again rewrites the same strings and
 	/// picks up any change made to TextoJuego since the last call.
 	/// </summary>
 	public virtual  void  EstablecerTexto () {
			
			guitext_titulo_seleccion_neumaticos_proxima_parada.text = TextoJuego.titulo_seleccion_neumaticos_proxima_parada;
			guitext_titulo_seleccion_reglajes_transmision.text=TextoJuego.titulo_seleccion_reglajes_transmision;
			guitext_titulo_seleccion_mapa_motor.text = TextoJuego.titulo_seleccion_mapa_motor;
			guitext_boton_mapa_motor_conservador.text = TextoJuego.boton_mapa_motor_conservador;
			guitext_boton_mapa_motor_equilibrado.text = TextoJuego.boton_mapa_motor_equilibrado;
			guitext_boton_mapa_motor_agresivo.text = TextoJuego.boton_mapa_motor_agresivo;
			guitext_boton_reglajes_transmision_rectas.text=TextoJuego.boton_reglajes_transmision_rectas;
			guitext_boton_reglajes_transmision_equilibrado.text=TextoJuego.boton_reglajes_transmision_equilibrado;
			guitext_boton_reglajes_transmision_curvas.text=TextoJuego.boton_reglajes_transmision_curvas;
			guitext_boton_estrategia.text=TextoJuego.boton_estrategia;
			guitext_boton_neumaticos_super_blandos.text = TextoJuego.boton_neumaticos_super_blandos;
			guitext_boton_neumaticos_blandos.text = TextoJuego.boton_neumaticos_blandos;
			guitext_boton_neumaticos_medios.text = TextoJuego.boton_neumaticos_medios;
			guitext_boton_neumaticos_duros.text = TextoJuego.boton_neumaticos_duros;
			guitext_boton_neumaticos_lluvia_intermedios.text = TextoJuego.boton_neumaticos_lluvia_intermedios;
			guitext_boton_neumaticos_lluvia_extrema.text = TextoJuego.boton_neumaticos_lluvia_extrema;
			guitext_info_condiciones_climaticas_actuales.text=TextoJuego.info_condiciones_climaticas_actuales;
			guitext_boton_aceptar.text = TextoJuego.boton_aceptar;
			guitext_boton_continuar.text=TextoJuego.boton_continuar;
			// Some labels take strings whose names differ from their fields: the retire button
			// gets boton_abandonar and the training-summary button gets
			// boton_finalizar_vuelta_rapida.
			guitext_boton_retirarse.text = TextoJuego.boton_abandonar;
			guitext_boton_resumen_entrenamiento.text=TextoJuego.boton_finalizar_vuelta_rapida;
			

	}

	/// <summary>
	/// Empty; calling it has no effect.
	/// </summary>
	public virtual  void  Main () {
		
	}

}
