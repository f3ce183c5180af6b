/*
 * Fills the pre-race scene's GUIText labels with strings from TextoJuego and builds three summary
 * lines for the engine map, transmission setup and tyres held in VariablesGlobales. Unity calls
 * Start once, which runs EstablecerTexto. That method sets every fixed label and then calls the
 * three EstablecerHUD methods. Each HUD method maps an integer index to an info string, keeps it
 * in a private field and writes it into its own label inside color markup. Calling a HUD method
 * again re-reads its global index and rewrites only its own label.
 */
using UnityEngine;



[System.Serializable]
public class  TextoEscenaPreviaPartida : MonoBehaviour {
	
		/// <summary>
		/// Public so the Inspector assigns them; each must be set, since EstablecerTexto
		/// dereferences all of them and a missing one throws before the remaining labels are
		/// filled.
		/// </summary>
		public  GUIText guitext_boton_continuar_campeonato_del_mundo;
		public  GUIText guitext_boton_configurar_coche;
		public  GUIText guitext_informacion_escena;
		public  GUIText guitext_boton_cerrar_panel;
		public  GUIText guitext_titulo_configuracion_seleccionada;
		public  GUIText guitext_titulo_seleccion_neumaticos_seleccionados;
		public  GUIText guitext_titulo_seleccion_reglajes_transmision;
		public  GUIText guitext_titulo_seleccion_mapa_motor;
		public  GUIText guitext_boton_mapa_motor_conservador;
		public  GUIText guitext_boton_mapa_motor_equilibrado;
		public  GUIText guitext_boton_mapa_motor_agresivo;
		public  GUIText guitext_boton_reglajes_transmision_rectas;
		public  GUIText guitext_boton_reglajes_transmision_equilibrado;
		public  GUIText guitext_boton_reglajes_transmision_curvas;
		public  GUIText guitext_boton_estrategia;
		public  GUIText guitext_boton_neumaticos_superblandos;
		public  GUIText guitext_boton_neumaticos_blandos;
		public  GUIText guitext_boton_neumaticos_medios;
		public  GUIText guitext_boton_neumaticos_duros;
		public  GUIText guitext_boton_neumaticos_lluvia_intermedios;
		public  GUIText guitext_boton_neumaticos_lluvia_extremos;
		public  GUIText guitext_info_condiciones_climaticas_actuales;
		public  GUIText guitext_boton_aceptar;
		public  GUIText guitext_conduccion;
		public  GUIText guitext_reglajes;
		public  GUIText guitext_neumaticos;
		/// <summary>
		/// Last chosen info strings; they start null and keep their previous value when an index
		/// matches no branch.
		/// </summary>
		private string texto_conduccion_seleccionada;
		private string texto_reglajes_seleccionados;
		private string texto_neumaticos_seleccionados;
				

 	public virtual  void Start () {
 			
 			EstablecerTexto ();
 		
	}
	
	
	
	
 	/// <summary>
 	/// Assigns the fixed labels first and only then builds the three summaries, so an exception on
 	/// any unassigned label also leaves the summary lines unset.
 	/// </summary>
 	public virtual  void  EstablecerTexto () {
 			
 			// The close-panel label and guitext_boton_aceptar both receive
 			// TextoJuego.boton_aceptar, and the configure-car label receives boton_atras, so the
 			// shown text does not always follow the field names.
 			guitext_boton_cerrar_panel.text = TextoJuego.boton_aceptar;
			guitext_boton_continuar_campeonato_del_mundo.text = TextoJuego.boton_continuar;
			guitext_boton_configurar_coche.text = TextoJuego.boton_atras;
			guitext_informacion_escena.text = TextoJuego.informacion_escena_previa_partida;
			guitext_titulo_configuracion_seleccionada.text = TextoJuego.titulo_configuracion_seleccionada;
			guitext_titulo_seleccion_neumaticos_seleccionados.text = TextoJuego.titulo_seleccion_neumaticos_proxima_parada;
			guitext_titulo_seleccion_reglajes_transmision.text = TextoJuego.titulo_seleccion_reglajes_transmision;
			guitext_titulo_seleccion_mapa_motor.text = TextoJuego.titulo_seleccion_mapa_motor;
			guitext_boton_mapa_motor_conservador.text = TextoJuego.boton_mapa_motor_conservador;
			guitext_boton_mapa_motor_equilibrado.text = TextoJuego.boton_mapa_motor_equilibrado;
			guitext_boton_mapa_motor_agresivo.text = TextoJuego.boton_mapa_motor_agresivo;
			guitext_boton_reglajes_transmision_rectas.text = TextoJuego.boton_reglajes_transmision_rectas;
			guitext_boton_reglajes_transmision_equilibrado.text = TextoJuego.boton_reglajes_transmision_equilibrado;
			guitext_boton_reglajes_transmision_curvas.text = TextoJuego.boton_reglajes_transmision_curvas;
			guitext_boton_estrategia.text = TextoJuego.boton_estrategia;
			guitext_boton_neumaticos_superblandos.text = TextoJuego.boton_neumaticos_super_blandos;
			guitext_boton_neumaticos_blandos.text = TextoJuego.boton_neumaticos_blandos;
			guitext_boton_neumaticos_medios.text = TextoJuego.boton_neumaticos_medios;
			guitext_boton_neumaticos_duros.text = TextoJuego.boton_neumaticos_duros;
			guitext_boton_neumaticos_lluvia_intermedios.text = TextoJuego.boton_neumaticos_lluvia_intermedios;
			guitext_boton_neumaticos_lluvia_extremos.text = TextoJuego.boton_neumaticos_lluvia_extrema;
			guitext_info_condiciones_climaticas_actuales.text = TextoJuego.info_condiciones_climaticas_actuales;
			guitext_boton_aceptar.text = TextoJuego.boton_aceptar;
			EstablecerHUDConduccionSeleccionada ();
			EstablecerHUDReglajesSeleccionado ();
			EstablecerHUDNeumaticosSeleccionados ();
			
	}
	
	
	
 	/// <summary>
 	/// Index 0, 1 or 2 selects the conservative, balanced or aggressive engine-map info; any other
 	/// value leaves texto_conduccion_seleccionada unchanged, and on a first call that null
 	/// concatenates as empty, giving the title followed by an empty color span.
 	/// </summary>
 	public virtual  void  EstablecerHUDConduccionSeleccionada () {

			if (VariablesGlobales.conduccion_seleccionada == 0)
				texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_conservador;
		
			else if (VariablesGlobales.conduccion_seleccionada == 1)
				texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_equilibrado;
			
			else if (VariablesGlobales.conduccion_seleccionada == 2)
				texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_agresivo;
				
			
					
			// Only the selected value sits inside the #ffff00 color tag while the title keeps the
			// label's normal color; for example, index 2 yields titulo_mapa_motor, the opening
			// tag, info_mapa_motor_agresivo and the closing tag.
			guitext_conduccion.text = TextoJuego.titulo_mapa_motor + "<color=#ffff00>" + texto_conduccion_seleccionada + "</color>" ;
	}
	 
			
 	/// <summary>
 	/// Same scheme as the engine map: 0 is straights, 1 is balanced and 2 is corners, and any other
 	/// value keeps the previous string.
 	/// </summary>
 	public virtual  void  EstablecerHUDReglajesSeleccionado () {

			if (VariablesGlobales.reglajes_transmision_seleccionados == 0)
				texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_rectas;
		
			else if (VariablesGlobales.reglajes_transmision_seleccionados == 1)
				texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_equilibrado;
			
			else if (VariablesGlobales.reglajes_transmision_seleccionados == 2)
				texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_curvas;
				
			
					
			guitext_reglajes.text = TextoJuego.titulo_reglajes + "<color=#ffff00>" + texto_reglajes_seleccionados + "</color>" ;
	}
	
	
	
	
	
	
	
 	/// <summary>
 	/// Indices 0 to 5 map in order to super soft, soft, medium, hard, intermediate and extreme-wet
 	/// info; a value outside that range keeps the last string.
 	/// </summary>
 	public virtual  void  EstablecerHUDNeumaticosSeleccionados () {
			
			if (VariablesGlobales.neumaticos_seleccionados == 0)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_super_blandos;
		
			else if (VariablesGlobales.neumaticos_seleccionados == 1)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_blandos;
			
			else if (VariablesGlobales.neumaticos_seleccionados == 2)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_medios;
				
			else if (VariablesGlobales.neumaticos_seleccionados == 3)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_duros;
				
			else if (VariablesGlobales.neumaticos_seleccionados == 4)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_lluvia_intermedios;
				
			else if (VariablesGlobales.neumaticos_seleccionados == 5)
				texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_lluvia_extrema;	
				
					
			// Unlike the other two summaries, no title is put in front, so the label shows only
			// the colored tyre text.
			guitext_neumaticos.text ="<color=#ffff00>" + texto_neumaticos_seleccionados + "</color>" ;
	}
	/// <summary>
	/// Empty; calling it has no effect.
	/// </summary>
	public virtual  void  Main () {
		
	}

}
