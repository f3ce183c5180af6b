using UnityEngine;

/// <summary>
/// Game state shared by every scene. The plain fields last for the run; the Get/Set pairs are saved
/// data and go through PlayerPrefs.
/// </summary>
public class VariablesGlobales {

	public static string modo_juego = "WORLD_CHAMPIONSHIP";
	// Only a paid build sets another value; the LITE version shows the interstitial scene.
	public static string version = "Version_LITE";
	public static bool reproducir_musica_menus = true;
	public static float tiempo_vuelta_rapida = 1000f;
	public static int numero_total_vuelta_rapida;
	public static bool abandonar_carrera;
	public static bool impacto_mortal;
	public static int numero_vueltas_seleccionadas = 10;
	public static float multiplicador_vueltas = 0.5f;
	public static int posicion_player_ultima_carrera;
	public static int[] array_indice_pilotos_ganadores = { 1, 2, 3 };
	public static string[] array_nombres_pilotos_predeterminados = {
		"Alonso Vidal", "Marco Rossi", "Lukas Becker", "Pierre Laurent", "James Carter", "Kenji Sato",
		"Joao Silva", "Erik Lindqvist", "Tomas Novak", "Diego Herrera", "Sean Murphy"
	};

	// The weather rolled by ClimaCarreraPrevia for ClimaCarrera.
	public static float temperatura_pista = 25;
	public static Clima clima = Clima.soleado;
	public static bool lloviendo;
	public static float tiempo_inicio_lluvia;
	public static float duracion_lluvia;
	public static float duracion_no_lluvia = 200;

	// Race set-up: control layout 0 to 3, engine map 0 to 2, gearbox 0 to 2, tyres as TipoNeumatico.
	public static int control_seleccionado;
	public static int conduccion_seleccionada = 1;
	public static int reglajes_transmision_seleccionados = 1;
	public static int neumaticos_seleccionados = (int)TipoNeumatico.medios;

	public static int GetDificultad () {
		return PlayerPrefs.GetInt("Dificultad", 0);
	}

	public static int GetDinero () {
		return PlayerPrefs.GetInt("Dinero", 0);
	}

	public static void SetDinero ( int dinero ) {
		PlayerPrefs.SetInt("Dinero", dinero);
	}

	public static int GetControlSeleccionadoGuardado () {
		return PlayerPrefs.GetInt("ControlSeleccionado", 0);
	}

	/// <summary>
	/// The chosen layout becomes the current one too, so Controles lays it out at once.
	/// </summary>
	public static void SetControlSeleccionadoGuardado ( int control ) {
		control_seleccionado = control;
		PlayerPrefs.SetInt("ControlSeleccionado", control);
	}

	/// <summary>
	/// State of part i (0 to 4) of the car, from 100 when new.
	/// </summary>
	public static int GetEstadoMantenimiento ( int i ) {
		return PlayerPrefs.GetInt("EstadoMantenimiento_" + i, 100);
	}

	public static void SetEstadoMantenimiento ( int i, int estado ) {
		PlayerPrefs.SetInt("EstadoMantenimiento_" + i, estado);
	}

	public static int GetIndiceIconoPlayer () {
		return PlayerPrefs.GetInt("IndiceIconoPlayer", 0);
	}

	public static int GetTexturaCarroceriaSeleccionado () {
		return PlayerPrefs.GetInt("TexturaCarroceriaSeleccionado", 0);
	}

	public static void SetTexturaCarroceriaSeleccionado ( int textura ) {
		PlayerPrefs.SetInt("TexturaCarroceriaSeleccionado", textura);
	}

	// Upgrade i (0 to 4) of each area counts as unlocked once its saved value is 1.
	public static bool GetMejorasMotorDesbloqueadas ( int i ) {
		return PlayerPrefs.GetInt("MejorasMotorDesbloqueadas_" + i, 0) == 1;
	}

	public static bool GetMejorasTransmisionDesbloqueadas ( int i ) {
		return PlayerPrefs.GetInt("MejorasTransmisionDesbloqueadas_" + i, 0) == 1;
	}

	public static bool GetMejorasNeumaticosDesbloqueadas ( int i ) {
		return PlayerPrefs.GetInt("MejorasNeumaticosDesbloqueadas_" + i, 0) == 1;
	}

	public static bool GetMejorasSuspensionDesbloqueadas ( int i ) {
		return PlayerPrefs.GetInt("MejorasSuspensionDesbloqueadas_" + i, 0) == 1;
	}

	public static bool GetMejorasAerodinamicaDesbloqueadas ( int i ) {
		return PlayerPrefs.GetInt("MejorasAerodinamicaDesbloqueadas_" + i, 0) == 1;
	}
}

public enum Clima { soleado, lluvioso }

/// <summary>
/// In the order of VariablesGlobales.neumaticos_seleccionados and the tyre buttons.
/// </summary>
public enum TipoNeumatico { super_blandos, blandos, medios, duros, lluvia_intermedios, lluvia_extrema }

public class ReglajesCoche {

	/// <summary>
	/// Upper speed in km/h of gears 0 to 5, ascending.
	/// </summary>
	public static float[] array_velocidad_predeterminada = { 90, 130, 170, 210, 250, 290 };
}

/// <summary>
/// The friction curve that ParametrosCocheIA copies onto each wheel.
/// </summary>
[System.Serializable]
public class CurvaDeFriccion {
	public float forward_friction_extremum_slip = 1;
	public float forward_friction_extremum_value = 20000;
	public float forward_friction_asymptote_slip = 2;
	public float forward_friction_asymptote_value = 10000;
	public float forward_friction_stiffness_factor = 1;
	public float sideways_friction_extremum_slip = 1;
	public float sideways_friction_extremum_value = 20000;
	public float sideways_friction_asymptote_slip = 2;
	public float sideways_friction_asymptote_value = 10000;
	public float sideways_friction_stiffness_factor = 1;
}
