/*
 * Checks single rules by driving scenes with the same command lines the game start accepts:
 * tie-breaks, retirement and season-end scoring, lap timing, forecast icons, damage and crash
 * thresholds, AI torque and pit routing, grid setup, menus, touch handling and prize money. Each
 * test loads a scene with Ordenes and feeds it checkpoints, touches, collisions and waits. It then
 * reads the results from scene objects, VariablesGlobales and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths the jobs rest on.
/// </summary>
public class ReglasTests : Escena
{
	/// <summary>
	/// Presses one pixel inside the button, runs a frame, releases at termina, runs another frame
	/// and waits 0.2 s, so a delayed scene request would already be made when the caller checks.
	/// </summary>
	static void Suelta(GUITexture empieza, Vector2 termina)
	{
		Rect r = empieza.RectanguloEnPantalla();
		Anfitrion.Tocar(new Touch { phase = TouchPhase.Began, position = new Vector2(r.x + 1, r.y + 1) });
		Escenas.Fotograma();
		Anfitrion.Tocar(new Touch { phase = TouchPhase.Ended, position = termina });
		Escenas.Fotograma();
		Escenas.Esperar(0.2f);
	}

	[Fact]
	public void Empate_a_checkpoints_pone_delante_al_rival()
	{
		// With one lap, eleven checkpoints end a car's race. Car 1 gets there first and the player
		// then ties it, and the test expects the player second, with 18 points against 25.
		Ordenes("var numero_vueltas_seleccionadas 1", "escena ESCENA_CARRERA");
		Repetir(11, "checkpoint 1");
		Repetir(11, "checkpoint 0");
		Assert.Equal("Posicion: 2", Texto("guitext_posicion_final"));
		Assert.Equal(2, VariablesGlobales.posicion_player_ultima_carrera);
		Assert.Equal(18, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_0"));
		Assert.Equal(25, PlayerPrefs.GetInt("PUNTUACION_PLAYER_1_CIRCUITO_0"));
		Assert.Equal(new[] { 1, 0, 11 }, VariablesGlobales.array_indice_pilotos_ganadores);
		// The career counters are checked only after the 5.1 s wait.
		Escenas.Esperar(5.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("SegundosPuestos"));
		Assert.Equal(0, PlayerPrefs.GetInt("CarrerasGanadas"));
	}

	[Fact]
	public void Retirarse_en_el_mundial_deja_al_jugador_duodecimo_sin_puntos()
	{
		Ordenes("escena ESCENA_CARRERA");
		// The player has passed thirty checkpoints before quitting, yet retiring ranks them
		// twelfth with no points, while rivals 1 to 4 each get at least 10.
		Repetir(30, "checkpoint 0");
		Ordenes("tocar boton_menu_ajustes", "tocar boton_abandonar", "esperar 0.02");
		// Quitting from the pause menu must put the time scale back to 1.
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(12, VariablesGlobales.posicion_player_ultima_carrera);
		Assert.Equal(0, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_0"));
		for (int i = 1; i <= 4; i++)
			Assert.True(PlayerPrefs.GetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_0") >= 10);
		Escenas.Esperar(5.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("Abandonos"));
		Assert.Equal("Posicion: 12", Texto("guitext_posicion"));
	}

	[Fact]
	public void Circuito_17_cierra_el_mundial_y_cuenta_el_titulo()
	{
		// Circuit 17 is the next race and the player already holds 25 points from circuit 3, so a
		// win must close the championship (state 2), reset the next circuit to 0 and count one
		// title.
		Ordenes("pref CircuitoSiguienteMundial 17", "pref PUNTUACION_PLAYER_0_CIRCUITO_3 25", "var numero_vueltas_seleccionadas 1", "escena ESCENA_CARRERA");
		Repetir(11, "checkpoint 0");
		Escenas.Esperar(5.1f);
		Assert.Equal(25, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_17"));
		Assert.Equal(2, PlayerPrefs.GetInt("Estado_Mundial"));
		Assert.Equal(0, PlayerPrefs.GetInt("CircuitoSiguienteMundial"));
		Assert.Equal(1, PlayerPrefs.GetInt("CampeonatosGanados"));
		// Opening the summary afterwards with a rival on 100 points must leave the title count at
		// 1.
		Ordenes("pref PUNTUACION_PLAYER_5_CIRCUITO_2 100", "escena ESCENA_RESUMEN_GP");
		Assert.Equal(1, PlayerPrefs.GetInt("CampeonatosGanados"));
	}

	[Fact]
	public void Vuelta_rapida_solo_guarda_una_vuelta_mas_rapida()
	{
		// The first 3 s are not counted, since the first lap comes out at 20–20.3 s.
		Ordenes("var modo_juego VUELTA_RAPIDA", "escena ESCENA_CARRERA", "esperar 3", "esperar 20");
		// Eleven checkpoints close the first lap and ten close each later one.
		Repetir(11, "checkpoint 0");
		Ordenes("esperar 30");
		// A slower 30 s lap must leave the 20 s best as it is.
		Repetir(10, "checkpoint 0");
		Assert.InRange(VariablesGlobales.tiempo_vuelta_rapida, 20f, 20.3f);
		Ordenes("esperar 10");
		// A 10 s lap replaces it, and three laps are counted in all.
		Repetir(10, "checkpoint 0");
		Assert.InRange(VariablesGlobales.tiempo_vuelta_rapida, 10f, 10.3f);
		Assert.StartsWith("Tiempo vuelta: 0:10.", Texto("guitext_mejor_tiempo_vuelta"));
		Assert.Equal(3, VariablesGlobales.numero_total_vuelta_rapida);
	}

	/// <summary>
	/// Every row passes the same 120, 150 and 60, so only the climate and the two flags change the
	/// icons and text.
	/// </summary>
	[Theory]
	[InlineData(Clima.lluvioso, false, false, "array_texturas_tiempo_meteorologico_1", "array_texturas_tiempo_meteorologico_2", "En 10 min")]
	[InlineData(Clima.lluvioso, true, false, "array_texturas_tiempo_meteorologico_2", "array_texturas_tiempo_meteorologico_1", "En 12 min")]
	[InlineData(Clima.lluvioso, false, true, "array_texturas_tiempo_meteorologico_1", "array_texturas_tiempo_meteorologico_1", "En 5 min")]
	[InlineData(Clima.soleado, false, false, "array_texturas_tiempo_meteorologico_0", "array_texturas_tiempo_meteorologico_0", "En 5 min")]
	public void Prevision_muestra_cada_caso_del_clima(Clima clima, bool lloviendo, bool finalizada, string actual, string prevista, string texto)
	{
		Ordenes("escena ESCENA_PREVIA_PARTIDA");
		Script<ClimaCarreraPrevia>().ActualizarHUDPrevisionTiempoCarrera(clima, lloviendo, finalizada, 120, 150, 60);
		Assert.Equal(actual, Imagen("hud_tiempo_actual"));
		Assert.Equal(prevista, Imagen("hud_tiempo_previsto"));
		Assert.Equal(texto, Texto("guitext_tiempo_previsto"));
	}

	[Fact]
	public void Carrera_que_empieza_lloviendo_moja_la_pista_al_momento_y_refresca_la_prevision()
	{
		// Rain already falling at load must wet the track within the first 0.02 s step and dim
		// Luz_1 to about 0.4.
		Ordenes("var clima lluvioso", "var lloviendo true", "var duracion_lluvia 120", "escena ESCENA_CARRERA");
		Assert.Equal("En 10 min", Texto("guitext_tiempo_previsto"));
		Ordenes("esperar 0.02");
		Assert.False(Script<ClimaCarrera>().GetPistaSeca());
		Assert.NotNull(Objeto("particulas_lluvia"));
		Assert.NotNull(Objeto("estela_agua"));
		Assert.InRange(Objeto("Luz_1").light.intensity, 0.39f, 0.4f);
		// The forecast set at load must have counted down to 9 minutes by 5.1 s.
		Ordenes("esperar 5.1");
		Assert.Equal("En 9 min", Texto("guitext_tiempo_previsto"));
	}

	[Fact]
	public void Carroceria_cambia_de_estado_a_los_6_y_a_los_10_golpes()
	{
		Ordenes("escena ESCENA_CARRERA");
		var carroceria = GameObject.FindGameObjectWithTag("Player").GetComponent<Carroceria>();
		// Cases sit on each side of both thresholds. RestaurarEstadoCarroceria clears the count
		// before each case, so hits never carry over.
		int[] golpes = { 5, 6, 9, 10 };
		int[] estados = { 0, 1, 1, 2 };
		for (int i = 0; i < golpes.Length; i++)
		{
			carroceria.RestaurarEstadoCarroceria();
			for (int g = 0; g < golpes[i]; g++)
				carroceria.ModificarEstadoImpactos();
			Assert.Equal(estados[i], carroceria.GetEstadoCarroceria());
			Assert.Equal("imagen_hud_status_" + estados[i], Imagen("HUDEstadoCarroceria"));
		}
	}

	[Fact]
	public void Choques_cuentan_por_encima_de_20_contra_muro_y_10_contra_rival_y_matan_por_encima_de_80()
	{
		Ordenes("escena ESCENA_CARRERA");
		var colisionador = GameObject.FindGameObjectWithTag("Player").GetComponent<Colisionador>();
		// A wall hit of 20 is not an impact.
		Ordenes("choque Muro 20");
		Assert.False(colisionador.GetImpactando());
		// A wall hit of 21 is.
		Ordenes("choque Muro 21");
		Assert.True(colisionador.GetImpactando());
		// The 1.1 s wait clears the impact state, so the next hit is judged on its own. A rival
		// hit of 10 does not count.
		Ordenes("esperar 1.1", "choque PlayerIA 10");
		Assert.False(colisionador.GetImpactando());
		// A rival hit of 80 counts and records that rival's tag, but it is not fatal.
		Ordenes("choque PlayerIA 80");
		Assert.Equal("Player_IA_0", colisionador.GetTagPlayerIAImpacto());
		Assert.False(VariablesGlobales.impacto_mortal);
		// After 1.1 s the tag reads the text "null", and two impacts have been counted.
		Ordenes("esperar 1.1");
		Assert.Equal("null", colisionador.GetTagPlayerIAImpacto());
		Assert.Equal(2, (int)Privado(colisionador.GetComponent(typeof(Carroceria)), "impactos"));
		// A rival hit of 81 is fatal and makes physics ignore collisions between layers 8 and 9.
		Ordenes("choque PlayerIA 81");
		Assert.True(VariablesGlobales.impacto_mortal);
		Assert.True(Physics.GetIgnoreLayerCollision(8, 9));
	}

	[Fact]
	public void Par_motor_de_la_IA_segun_neumatico_desgaste_y_pista()
	{
		Ordenes("escena ESCENA_CARRERA");
		var modificador = GameObject.FindGameObjectWithTag("Player_IA_0").GetComponent<ModificadorEngineTorqueIA>();
		var clima = Script<ClimaCarrera>();
		// These are the expected torques for a base of 200. For example, intermediates at wear 50
		// give 195 on a dry track and 200 on a wet one.
		var casos = new (TipoNeumatico, float, bool, float)[]
		{
			(TipoNeumatico.super_blandos, 50, false, 200), (TipoNeumatico.blandos, 20, true, 205), (TipoNeumatico.medios, 5, false, 170),
			(TipoNeumatico.duros, 3, true, 155), (TipoNeumatico.lluvia_intermedios, 50, true, 195), (TipoNeumatico.lluvia_intermedios, 50, false, 200),
			(TipoNeumatico.lluvia_extrema, 19, true, 160), (TipoNeumatico.lluvia_extrema, 50, false, 205),
		};
		foreach ((TipoNeumatico neumatico, float desgaste, bool seca, float par) in casos)
		{
			// The track state is set before each call because the result depends on it.
			clima.PistaSeca(seca);
			Assert.Equal(par, modificador.EstablecerEngineTorque(200, neumatico, desgaste));
		}
	}

	[Fact]
	public void Desvio_a_boxes_toma_la_entrada_de_cada_coche()
	{
		Ordenes("escena ESCENA_CARRERA");
		var ultimo = Objeto("Waypoint_4").GetComponent<Waypoint>();
		var rival = GameObject.FindGameObjectWithTag("Player_IA_3");
		// From Waypoint_4, a car not pitting goes back to Waypoint_1 and stays out of the pit
		// lane.
		Assert.Equal("Waypoint_1", ultimo.CalcularSiguienteWaypoint(rival, false).name);
		Assert.False((bool)Privado(rival.GetComponent<ControlMonoplazaIA>(), "en_pitlane"));
		// Asking for the pits sends Player_IA_3 to Boxes_3 and marks it as in the pit lane.
		Assert.Equal("Boxes_3", ultimo.CalcularSiguienteWaypoint(rival, true).name);
		Assert.True((bool)Privado(rival.GetComponent<ControlMonoplazaIA>(), "en_pitlane"));
		rival.tag = "Otro";
		// With the tag changed to Otro, the pit entry is Boxes_10.
		Assert.Equal("Boxes_10", ultimo.CalcularSiguienteWaypoint(rival, true).name);
		// From Waypoint_2, the pit flag does not change the route.
		Assert.Equal("Waypoint_3", Objeto("Waypoint_2").GetComponent<Waypoint>().CalcularSiguienteWaypoint(rival, true).name);
	}

	[Fact]
	public void Parrilla_de_vuelta_rapida_y_de_dificultad_alta()
	{
		Ordenes("var modo_juego VUELTA_RAPIDA", "escena ESCENA_CARRERA");
		// In the time trial the player starts alone on Punto_1, with the rear lights script off
		// and no rear indicator.
		Assert.Equal(Objeto("Punto_1").transform.position.z, GameObject.FindGameObjectWithTag("Player").transform.position.z);
		Assert.Null(GameObject.FindGameObjectWithTag("Player_IA_0"));
		Assert.False(Script<ControlLucesTraseras>().enabled);
		Assert.Null(Objeto("IndicadorTrasero"));
		// At difficulty 1 the front AI car's base torque is 250, against 220 at the default
		// difficulty, and the last car's is 202.
		Ordenes("var modo_juego WORLD_CHAMPIONSHIP", "pref Dificultad 1", "escena ESCENA_CARRERA");
		Assert.Equal(250, GameObject.FindGameObjectWithTag("Player_IA_0").GetComponent<ControlMonoplazaIA>().engine_torque_base);
		Assert.Equal(202, GameObject.FindGameObjectWithTag("Player_IA_10").GetComponent<ControlMonoplazaIA>().engine_torque_base);
		Assert.Equal("MaterialesIA/Rojo", GameObject.FindGameObjectWithTag("Player_IA_8").transform.Find("Mesh/Carroceria").renderer.material.name);
	}

	[Fact]
	public void Flechas_de_color_dan_la_vuelta_en_los_dos_sentidos()
	{
		// Left from the first colour wraps to index 2, and right wraps back to 0. Fresh prefs show
		// no maintenance warning.
		Ordenes("escena ESCENA_DESARROLLO_COCHE", "tocar boton_cambio_color_flecha_izquierda");
		Assert.Equal(2, VariablesGlobales.GetTexturaCarroceriaSeleccionado());
		Ordenes("tocar boton_cambio_color_flecha_derecha");
		Assert.Equal(0, VariablesGlobales.GetTexturaCarroceriaSeleccionado());
		Assert.Null(Objeto("icono_atencion_mantenimiento"));
	}

	[Fact]
	public void Soltar_fuera_del_boton_cancela_la_pulsacion()
	{
		Ordenes("escena ESCENA_DESARROLLO_COCHE");
		GUITexture motor = Objeto("boton_escena_mejoras_motor").guiTexture;
		// Releasing at (640, 360), away from the button, must request no scene and leave the
		// button alpha at 0.5.
		Suelta(motor, new Vector2(640, 360));
		Assert.Null(Escenas.UltimoNivelPedido);
		Assert.Equal(0.5f, motor.color.a);
		// A release over the button with no press before it must request nothing either.
		Anfitrion.Tocar(new Touch { phase = TouchPhase.Ended, position = new Vector2(motor.RectanguloEnPantalla().x + 1, motor.RectanguloEnPantalla().y + 1) });
		Escenas.Esperar(0.2f);
		Assert.Null(Escenas.UltimoNivelPedido);
	}

	[Fact]
	public void Disposicion_guardada_fuera_de_0_a_3_no_mueve_nada()
	{
		// A saved layout of 5 is kept in control_seleccionado, but no layout is applied: the
		// buttons keep their default size and alpha, and nothing is drawn.
		Ordenes("pref ControlSeleccionado 5", "escena ESCENA_CARRERA");
		Assert.Equal(5, VariablesGlobales.control_seleccionado);
		Assert.NotNull(Objeto("boton_mitad_inferior"));
		Assert.Equal(20, Objeto("boton_frenar").guiTexture.pixelInset.width);
		Assert.Equal(0.15f, Objeto("boton_frenar").guiTexture.color.a);
		Assert.Empty(Anfitrion.Dibujos);
	}

	[Fact]
	public void Menu_cambia_la_disposicion_de_controles()
	{
		Ordenes("escena ESCENA_CARRERA", "tocar boton_menu_ajustes");
		Assert.NotNull(Objeto("array_marcas_seleccion_seleccion_controles_0"));
		// Choosing layout 2 saves it, moves the mark, puts the right-half button at x 640 and
		// removes the left button.
		Ordenes("tocar array_botones_seleccion_control_2");
		Assert.Equal(2, VariablesGlobales.GetControlSeleccionadoGuardado());
		Assert.Null(Objeto("array_marcas_seleccion_seleccion_controles_0"));
		Assert.NotNull(Objeto("array_marcas_seleccion_seleccion_controles_2"));
		Assert.Equal(640, Objeto("boton_mitad_derecha").guiTexture.pixelInset.x);
		Assert.Null(Objeto("boton_izquierda"));
	}

	[Fact]
	public void Menu_alterna_sonidos_y_restaura_los_ajustes()
	{
		Ordenes("escena ESCENA_CARRERA");
		var sonidos = Script<GestionSonidosEscena>();
		// Music starts muted. One tap on each toggle unmutes the music and shows its mark, and it
		// mutes the effects and hides the motor mark.
		Assert.True(sonidos.musica.mute);
		Ordenes("tocar boton_menu_ajustes", "tocar boton_sonido_musica", "tocar boton_sonido_motor");
		Assert.True(sonidos.GetMusicaActivada());
		Assert.False(sonidos.musica.mute);
		Assert.NotNull(Objeto("marcar_silenciar_sonido_musica"));
		Assert.False(sonidos.GetEfectosActivados());
		Assert.True(sonidos.array_sonidos_fx[0].mute);
		Assert.Null(Objeto("marcar_silenciar_sonido_motor"));
		// The slider and steering-help changes are made before Restaurar, so after continuing,
		// brake input 1 and steering help on show that restore undid both.
		Ordenes("deslizar 1 0.6", "tocar boton_ayuda_direccion", "tocar boton_restaurar", "tocar boton_continuar");
		var parametros = GameObject.FindGameObjectWithTag("Player").GetComponent<ParametrosCoche>();
		Assert.Equal(1f, parametros.GetInputFrenos());
		Assert.True(parametros.GetAyudaDireccion());
	}

	[Fact]
	public void Menu_acaba_el_entrenamiento_o_sale_de_la_carrera_fuera_del_mundial()
	{
		Ordenes("var modo_juego VUELTA_RAPIDA", "escena ESCENA_CARRERA", "tocar boton_menu_ajustes");
		// Before any lap is done the time trial offers only quitting. That goes to the main menu
		// and puts time scale and volume back to 1.
		Assert.Null(Objeto("boton_result_vuelta_rapida"));
		Ordenes("tocar boton_abandonar");
		Assert.Equal("MENU_PRINCIPAL", Escenas.UltimoNivelPedido);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, AudioListener.volume);
		Ordenes("escena ESCENA_CARRERA");
		Repetir(11, "checkpoint 0");
		// After a lap the quit button is gone, and the results button leads to the main menu with
		// menu music on.
		Ordenes("tocar boton_menu_ajustes");
		Assert.Null(Objeto("boton_abandonar"));
		Ordenes("tocar boton_result_vuelta_rapida");
		Assert.Equal("MENU_PRINCIPAL", Escenas.UltimoNivelPedido);
		Assert.True(VariablesGlobales.reproducir_musica_menus);
		// The 0.2 s wait gives the motor upgrades scene time to be requested.
		Ordenes("escena ESCENA_DESARROLLO_COCHE", "tocar boton_escena_mejoras_motor", "esperar 0.2");
		Assert.Equal("EscenaMejorasMotor", Escenas.UltimoNivelPedido);
	}

	[Fact]
	public void Dinero_del_gran_premio_segun_el_puesto()
	{
		// Prize by place: 1st 10000, 3rd 5000, 9th and 12th 2000. Money is reset to 0 in each
		// case, so the total equals the prize.
		int[] puestos = { 1, 3, 9, 12 };
		int[] dinero = { 10000, 5000, 2000, 2000 };
		for (int i = 0; i < puestos.Length; i++)
		{
			VariablesGlobales.posicion_player_ultima_carrera = puestos[i];
			Ordenes("pref Dinero 0", "escena ESCENA_RESUMEN_GP");
			Assert.Equal("Dinero ganado: $" + dinero[i], Texto("guitext_dinero_conseguido"));
			Assert.Equal(dinero[i], VariablesGlobales.GetDinero());
		}
	}
}
