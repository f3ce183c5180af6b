/*
 * Runs each main job once from its scene. The jobs are a two-lap championship race through to the
 * summary, a timed lap, the pre-race weather draw, a full rain cycle, the grid, damage and a fatal
 * crash, touch layouts, the pause menu, the rear indicator and cameras, AI driving, the garage,
 * the grand prix summary, the standings, language switching and raindrops. Each test checks what
 * is shown on screen or saved to prefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of the game, each through its scene as the start loads it.
/// </summary>
public class TrabajosTests : Escena
{
	[Fact]
	public void Carrera_del_mundial_termina_puntua_y_lleva_al_resumen()
	{
		// Over two laps the player needs 11 checkpoints, then 10 more for the last lap. The rivals
		// stop at 15 and 10, so the player wins and car 1 comes second.
		Ordenes("var numero_vueltas_seleccionadas 2", "escena ESCENA_CARRERA");
		Repetir(15, "checkpoint 1");
		Repetir(10, "checkpoint 2");
		Repetir(11, "checkpoint 0");
		Assert.Equal("Ultima vuelta!!", Texto("guitext_mensaje_central"));
		Repetir(10, "checkpoint 0");
		Assert.Equal("Posicion: 1", Texto("guitext_posicion_final"));
		Assert.Equal(25, PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_0"));
		Assert.Equal(18, PlayerPrefs.GetInt("PUNTUACION_PLAYER_1_CIRCUITO_0"));
		// After 5.1 s the summary is requested and the next circuit, races won and total points
		// are saved. The texts read next come from the summary.
		Escenas.Esperar(5.1f);
		Assert.Equal("ESCENA_RESUMEN_GP", Escenas.UltimoNivelPedido);
		Assert.Equal(1, PlayerPrefs.GetInt("CircuitoSiguienteMundial"));
		Assert.Equal(1, PlayerPrefs.GetInt("CarrerasGanadas"));
		Assert.Equal(25, PlayerPrefs.GetInt("PuntosTotalesGlobales"));
		Assert.Equal("Puntos conseguidos: 25", Texto("guitext_puntos"));
		Assert.Equal("Alonso Vidal", Texto("guitext_segundo"));
	}

	[Fact]
	public void Vuelta_rapida_cronometra_y_muestra_la_mejor_vuelta()
	{
		Ordenes("var modo_juego VUELTA_RAPIDA", "escena ESCENA_CARRERA", "esperar 3", "esperar 20");
		Repetir(11, "checkpoint 0");
		// The lap is shown as minutes, a colon, seconds and three decimal digits.
		Assert.Matches(@"^Tiempo vuelta: 0:20\.\d{3}$", Texto("guitext_mejor_tiempo_vuelta"));
		Assert.InRange(VariablesGlobales.tiempo_vuelta_rapida, 20f, 20.3f);
		Assert.Equal(1, VariablesGlobales.numero_total_vuelta_rapida);
	}

	[Fact]
	public void Previa_sortea_el_clima_y_muestra_prevision_y_temperatura()
	{
		Ordenes("escena ESCENA_PREVIA_PARTIDA");
		// The label shows the temperature cut to a whole number. The draw falls in 25–39 when
		// sunny and 20–29 otherwise.
		int temperatura = (int)VariablesGlobales.temperatura_pista;
		Assert.Equal("Track Temp " + temperatura + "º C", Texto("guitext_temperatura_pista"));
		Assert.InRange(temperatura, VariablesGlobales.clima == Clima.soleado ? 25 : 20, VariablesGlobales.clima == Clima.soleado ? 39 : 29);
		Assert.StartsWith("En ", Texto("guitext_tiempo_previsto"));
		Assert.Equal("Continuar", Texto("guitext_boton_continuar_campeonato_del_mundo"));
	}

	[Fact]
	public void Clima_de_carrera_empieza_a_llover_moja_la_pista_y_se_seca()
	{
		// Along the test: at 10.2 s rain falls but the track is still dry. At 30.4 s it is wet,
		// with trail, rear lights and dimmer light. At 40.9 s the rain has ended. At 71.1 s the
		// track is dry and those objects are gone.
		Ordenes("var clima lluvioso", "var tiempo_inicio_lluvia 10", "var duracion_lluvia 30", "escena ESCENA_CARRERA", "esperar 10.2");
		var clima = Script<ClimaCarrera>();
		Assert.True(clima.GetLloviendo());
		Assert.NotNull(Objeto("particulas_lluvia"));
		Assert.True(clima.GetPistaSeca());
		Escenas.Esperar(20.2f);
		Assert.False(clima.GetPistaSeca());
		Assert.Equal("textura_pista_mojada", Imagen("hud_estado_pista"));
		Assert.NotNull(Objeto("estela_agua"));
		Assert.NotNull(Objeto("LucesTraseras"));
		Assert.InRange(Objeto("Luz_1").light.intensity, 0.35f, 0.4f);
		Escenas.Esperar(10.5f);
		Assert.True(clima.GetLluviaFinalizada());
		Assert.Null(Objeto("particulas_lluvia"));
		Escenas.Esperar(30.2f);
		Assert.True(clima.GetPistaSeca());
		Assert.Null(Objeto("estela_agua"));
		Assert.Null(Objeto("LucesTraseras"));
	}

	[Fact]
	public void Parrilla_coloca_al_jugador_y_once_rivales_configurados()
	{
		// Each pref suffix is one higher than the tag of the car it sets; NombrePilotoIA_2 names
		// Player_IA_1.
		Ordenes("pref NombrePilotoIA_2 Ana", "pref ColorCocheIA_1 7", "escena ESCENA_CARRERA");
		Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
		for (int i = 0; i < 11; i++)
			Assert.Equal("PlayerIA", GameObject.FindGameObjectWithTag("Player_IA_" + i).name);
		var primero = GameObject.FindGameObjectWithTag("Player_IA_0");
		var segundo = (ControlMonoplazaIA)GameObject.FindGameObjectWithTag("Player_IA_1").GetComponent(typeof(ControlMonoplazaIA));
		// At the default difficulty the front car's base torque is 220.
		Assert.Equal(220, primero.GetComponent<ControlMonoplazaIA>().engine_torque_base);
		Assert.Equal("MaterialesIA/Verde", primero.transform.Find("Mesh/Carroceria").renderer.material.name);
		Assert.Equal("Ana", Privado(segundo, "nombre_piloto"));
		Assert.Equal("array_iconos_pilotos_1", ((Texture2D)Privado(segundo, "icono_piloto")).name);
		Assert.Equal(1, Privado(segundo, "carril"));
	}

	[Fact]
	public void Golpes_danian_la_carroceria_y_el_choque_mortal_acaba_la_carrera()
	{
		Ordenes("escena ESCENA_CARRERA");
		// Six wall hits of 30, 0.6 s apart, reach the six-hit damage state.
		for (int i = 0; i < 6; i++)
			Ordenes("choque Muro 30", "esperar 0.6");
		Assert.Equal("imagen_hud_status_1", Imagen("HUDEstadoCarroceria"));
		// A rival hit of 90 is fatal. It turns on ChoqueIrreparable and frees all rigidbody
		// constraints, and after 5.1 s the results show twelfth with no points.
		Ordenes("choque PlayerIA 90");
		var player = GameObject.FindGameObjectWithTag("Player");
		Assert.True(VariablesGlobales.impacto_mortal);
		Assert.True(player.GetComponent<ChoqueIrreparable>().enabled);
		Assert.Equal(RigidbodyConstraints.None, player.rigidbody.constraints);
		Escenas.Esperar(5.1f);
		Assert.Equal("Posicion: 12", Texto("guitext_posicion"));
		Assert.Equal("Puntos conseguidos: 0", Texto("guitext_puntos"));
	}

	[Fact]
	public void Controles_tactiles_situan_los_botones_y_dibujan_el_volante()
	{
		Ordenes("escena ESCENA_CARRERA");
		Assert.Equal(1098, Objeto("boton_frenar").guiTexture.pixelInset.x);
		Ordenes("pref ControlSeleccionado 3", "escena ESCENA_CARRERA");
		Assert.Null(Objeto("boton_izquierda"));
		// In layout 3 the left button is gone, and a front-wheel steer of 10 is expected to draw
		// the wheel once, turned 50.0 degrees.
		Objeto("FrontRightWheelColliderPlayer").GetComponent<WheelCollider>().steerAngle = 10;
		Escenas.Esperar(0.4f);
		Assert.Equal("textura textura_volante en (x:25, y:439, 426x256) girada 50.0 grados", Anfitrion.Dibujos.Single());
	}

	[Fact]
	public void Menu_de_pausa_para_el_juego_y_aplica_los_ajustes_al_continuar()
	{
		Ordenes("escena ESCENA_CARRERA");
		Assert.Null(Objeto("boton_continuar"));
		Ordenes("tocar boton_menu_ajustes");
		Assert.NotNull(Objeto("boton_continuar"));
		// Pausing stops time and draws slider 0 at 1 within 0.5–1.5.
		Assert.Equal(0, Time.timeScale);
		Assert.Contains("deslizador 0: 1 [0.5, 1.5]", Anfitrion.Dibujos);
		// Continuing restores time, applies sensitivity 1.4 and the toggled steering help, and
		// clears both the drawings and the menu.
		Ordenes("deslizar 0 1.4", "tocar boton_ayuda_direccion", "tocar boton_continuar");
		var parametros = GameObject.FindGameObjectWithTag("Player").GetComponent<ParametrosCoche>();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1.4f, parametros.GetSensibilidadControles());
		Assert.False(parametros.GetAyudaDireccion());
		Assert.Empty(Anfitrion.Dibujos);
		Assert.Null(Objeto("boton_continuar"));
	}

	[Fact]
	public void Indicador_trasero_senala_al_rival_cercano_de_detras()
	{
		Ordenes("escena ESCENA_CARRERA");
		var player = GameObject.FindGameObjectWithTag("Player");
		// Every rival is moved far off, so Player_IA_4, 30 units behind the player, is the only
		// one near. The expected reading is 24, not the raw 30.
		foreach (GameObject rival in Enumerable.Range(0, 11).Select(i => GameObject.FindGameObjectWithTag("Player_IA_" + i)))
			rival.transform.position = new Vector3(0, 0, 5000);
		GameObject.FindGameObjectWithTag("Player_IA_4").transform.position = player.transform.position + new Vector3(0, 0, -30);
		Ordenes("esperar 0.1");
		Assert.Equal("24", Texto("guitext_distancia"));
		Assert.NotNull(Objeto("guitexture_flecha"));
		// Three camera taps reach state 3, the cockpit camera.
		Ordenes("tocar boton_cambio_camara", "tocar boton_cambio_camara", "tocar boton_cambio_camara");
		Assert.Equal(3, Script<CambioCamara>().GetEstadoCamara());
		Assert.True(Objeto("ObjetoCamaraCabina").GetComponent<Camera>().enabled);
	}

	[Fact]
	public void Coche_de_la_IA_cambia_de_marcha_frena_con_el_aire_y_sigue_los_puntos()
	{
		// Reads the rear-left wheel's motor torque of the given AI car.
		float Empuje(int i) => GameObject.FindGameObjectWithTag("Player_IA_" + i).GetComponent<ControlMonoplazaIA>().script_parametros_coche.GetWheelColliderTraseroIzquierdo().motorTorque;
		Ordenes("escena ESCENA_CARRERA");
		var rival = GameObject.FindGameObjectWithTag("Player_IA_0");
		var control = rival.GetComponent<ControlMonoplazaIA>();
		// With Player_IA_0 moving at 50, after 0.04 s its torque is 220/1.8, Player_IA_10 (not
		// pushed) reads 180/3.2, and drag is 0.5.
		rival.rigidbody.velocity = new Vector3(0, 0, 50);
		Ordenes("esperar 0.04");
		Assert.Equal(220 / 1.8f, Empuje(0));
		Assert.Equal(180 / 3.2f, Empuje(10));
		Assert.Equal(0.5f, rival.rigidbody.drag);
		// Placed at z 270, the car targets Waypoint_2 and steers to a positive angle.
		rival.transform.position = new Vector3(0, 0, 270);
		Ordenes("esperar 0.06");
		Assert.Equal("Waypoint_2", control.active_waypoint.name);
		Assert.True(control.script_parametros_coche.GetWheelColliderDelanteroDerecho().steerAngle > 0);
		Assert.Equal(190f, rival.GetComponent<ModificadorEngineTorqueIA>().EstablecerEngineTorque(200, TipoNeumatico.super_blandos, 10));
		// After reloading at difficulty 1, the front car reads 250/3.2.
		Ordenes("pref Dificultad 1", "escena ESCENA_CARRERA");
		Assert.Equal(250 / 3.2f, Empuje(0));
	}

	[Fact]
	public void Garaje_abre_paneles_cambia_color_y_cuenta_mejoras()
	{
		// Two unlocked motor upgrades read 2/5, and a maintenance value of 80 shows the warning
		// icon.
		Ordenes("pref MejorasMotorDesbloqueadas_0 1", "pref MejorasMotorDesbloqueadas_3 1", "pref EstadoMantenimiento_0 80", "escena ESCENA_DESARROLLO_COCHE");
		Assert.Equal("2/5", Texto("array_guitex_hud_numerico_mejoras_0"));
		Assert.NotNull(Objeto("icono_atencion_mantenimiento"));
		Ordenes("tocar boton_mantenimiento");
		Assert.NotNull(Objeto("panel_mantenimiento"));
		Assert.Null(Objeto("boton_menu_principal"));
		Ordenes("tocar boton_cerrar_paneles_configuracion", "tocar boton_cambio_color_flecha_derecha");
		Assert.Null(Objeto("panel_mantenimiento"));
		Assert.Equal(1, VariablesGlobales.GetTexturaCarroceriaSeleccionado());
		// The colour change is checked on the player body material loaded from Resources, which
		// must now hold texture 1.
		var material = (Material)Resources.Load("MaterialesPlayer/MaterialCarroceriaPlayer", typeof(Material));
		Assert.Equal("array_texturas_monoplaza_1", material.mainTexture.name);
		Ordenes("tocar boton_continuar", "esperar 0.2");
		Assert.Equal("ESCENA_PRECARGA", Escenas.UltimoNivelPedido);
	}

	[Fact]
	public void Resumen_del_gran_premio_paga_puntua_y_muestra_el_podio()
	{
		// Second place with winners 3, 0 and 5: the 7500 prize adds to the 1000 held for 8500,
		// along with 18 points.
		VariablesGlobales.posicion_player_ultima_carrera = 2;
		VariablesGlobales.array_indice_pilotos_ganadores = new[] { 3, 0, 5 };
		Ordenes("pref Dinero 1000", "pref NombrePiloto Ana", "pref NombrePilotoIA_3 Rita", "escena ESCENA_RESUMEN_GP", "esperar 0.4");
		Assert.Equal("Dinero ganado: $7500", Texto("guitext_dinero_conseguido"));
		Assert.Equal("Dinero total: $8500", Texto("guitext_dinero_total"));
		Assert.Equal("$8500", Texto("guitext_dinero"));
		Assert.Equal("Puntos conseguidos: 18", Texto("guitext_puntos"));
		Assert.Equal("copa_plata", Imagen("guitexture_fondo_copa"));
		// Podium names follow the winners array: 0 gives the player's saved name and 3 gives
		// NombrePilotoIA_3.
		Assert.Equal(new[] { "Rita", "Ana", "James Carter" }, new[] { Texto("guitext_primero"), Texto("guitext_segundo"), Texto("guitext_tercero") });
		// Maintenance of item 4 is expected at 93–95, and one interstitial ad is requested.
		Assert.InRange(VariablesGlobales.GetEstadoMantenimiento(4), 93, 95);
		Assert.Equal(1, Publicidad.intersticiales_pedidos);
		Ordenes("tocar boton_clasificacion", "esperar 0.2");
		Assert.Equal("ESCENA_LISTADO_CLASIFICACION", Escenas.UltimoNivelPedido);
	}

	[Fact]
	public void Clasificacion_muestra_sus_textos_y_vuelve_al_menu()
	{
		Ordenes("escena ESCENA_LISTADO_CLASIFICACION");
		Assert.Equal("Lista ordenada de mejor a peor piloto", Texto("titulo"));
		Assert.Equal("Menu Principal", Texto("guitext_boton_menu_principal"));
		Ordenes("tocar boton_menu_principal", "esperar 0.2");
		// Leaving the standings requests one interstitial, and the text is read once the main menu
		// has loaded.
		Assert.Equal(1, Publicidad.intersticiales_pedidos);
		Assert.Equal("Nuevo campeonato del mundo", Texto("guitext_boton_continuar_mundial"));
	}

	[Fact]
	public void Textos_de_cada_pantalla_cambian_con_el_idioma()
	{
		Ordenes("escena MENU_PRINCIPAL");
		Assert.Equal("Nuevo campeonato del mundo", Texto("guitext_boton_continuar_mundial"));
		// Each scene is loaded again after the change so that its English text is read.
		Ordenes("idioma 1", "escena MENU_PRINCIPAL");
		Assert.Equal("New world championship", Texto("guitext_boton_continuar_mundial"));
		Ordenes("escena ESCENA_LISTADO_CLASIFICACION");
		Assert.Equal("List sorted from best to worst pilot", Texto("titulo"));
		Ordenes("escena ESCENA_PRECARGA");
		Assert.Equal("10 laps", Texto("guitext_boton_10_vueltas"));
	}

	[Fact]
	public void Gotas_de_agua_se_separan_y_vuelven_al_centro()
	{
		Ordenes("escena ESCENA_CARRERA", "esperar 1");
		// Without rain, the drops stay at x 0.
		Assert.Equal(0, Objeto("gota_derecha").transform.position.x);
		// With rain from the start lasting 5 s, the drops sit at ±1 after 1 s, return near 0 by 2
		// s, and have stopped moving by 6 s.
		Ordenes("var clima lluvioso", "var lloviendo true", "var tiempo_inicio_lluvia 0", "var duracion_lluvia 5", "escena ESCENA_CARRERA", "esperar 1");
		Assert.Equal(1f, Objeto("gota_derecha").transform.position.x, 3);
		Assert.Equal(-1f, Objeto("gota_izquierda").transform.position.x, 3);
		Ordenes("esperar 1");
		Assert.InRange(Objeto("gota_derecha").transform.position.x, 0, 0.1f);
		Ordenes("esperar 4");
		float x = Objeto("gota_derecha").transform.position.x;
		Ordenes("esperar 0.5");
		Assert.Equal(x, Objeto("gota_derecha").transform.position.x);
	}
}
