/*
 * Holds all of the game's on-screen text in two languages and exposes the chosen language through
 * plain static strings. Each text is a two-entry array with Spanish at index 0 and English at
 * index 1. A matching static string field starts at the Spanish entry when the class is first
 * used, and EstablecerIdioma overwrites all of those fields with the entries at one index. Reading
 * a single-string field gives the text in the last language applied, while reading an array with
 * an index gives either language directly. Because every member is static, the chosen texts are
 * shared by all code in the running game, and a string copied out of a field before a switch keeps
 * the old language.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using UnityEngine;

/// <summary>
/// The class derives from MonoBehaviour but has no instance members and no Unity callbacks. Its
/// data and its one method are all static, so code reaches them through the type name, and
/// attaching the component to an object adds nothing to that shared state.
/// </summary>
[System.Serializable]
public class TextoJuego : MonoBehaviour {
	
	  // 0 = espańol, 1 = ingles
	[System.NonSerialized] public static int indice_idioma = 0;
	
	// ====================================================
	// = TEXTOS A MOSTRAR EN 2 IDIOMAS                    =
	// ====================================================
	[System.NonSerialized] public static string[] array_boton_nuevo_mundial = {
		"Nuevo campeonato del mundo",						// Espańol
		"New world championship"							// Ingles
	};
	/// <summary>
	/// Each text array holds exactly two strings in a fixed order, Spanish first and English
	/// second. That position is the language index used by EstablecerIdioma. If an array lacked its
	/// second entry, a call with index 1 would throw at that array's assignment, after every field
	/// assigned before it had already switched to English.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_continuar_mundial = {
		"Continuar campeonato del mundo",					// Espańol
		"Continue world championship"						// Ingles
	};
	/// <summary>
	/// The two entries need not match in length or wording. Here the Spanish label is one word and
	/// the English one is four, so whatever displays boton_clasificacion_mundial has to fit the
	/// longer English text once index 1 is applied.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_clasificacion_mundial = {
		"Clasificacion",									// Espańol
		"World championship classification"					// Ingles
	};
	/// <summary>
	/// This pair feeds boton_vuelta_rapida, which shows "Entrenamiento" until EstablecerIdioma(1)
	/// replaces it with "Training". The words the player sees come from these strings, not from the
	/// array's name.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_vuelta_rapida = {
		"Entrenamiento",									// Espańol
		"Training"											// Ingles
	};
	/// <summary>
	/// Punctuation and spacing inside an entry are reproduced exactly when the field is read. The
	/// English entry keeps its dash and its different word order from the Spanish text, because no
	/// code in this class reformats, trims or translates anything.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_ranking_mejores_tiempos = {
		"Ranking mejores tiempos vuelta",					// Espańol
		"Ranking - Best times"								// Ingles
	};
	/// <summary>
	/// The arrays are public, static and not readonly, so other code can replace one entry or the
	/// whole array. Such a change reaches boton_salir only at the next EstablecerIdioma call,
	/// because the field holds the string reference chosen at that moment rather than a link to the
	/// array slot.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_salir = {
		"Salir",											// Espańol
		"Exit"												// Ingles
	};
	/// <summary>
	/// This pair is separate from array_boton_continuar_mundial even though both texts begin with
	/// the same verb. Each feeds its own field, boton_continuar or boton_continuar_mundial, so
	/// editing one text leaves the other button's label unchanged.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_continuar = {
		"Continuar",										// Espańol
		"Continue"											// Ingles
	};
	/// <summary>
	/// This is another training-related label, stored apart from array_boton_vuelta_rapida. It
	/// reaches boton_finalizar_vuelta_rapida through its own line in EstablecerIdioma, so the two
	/// labels can be reworded independently.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_finalizar_vuelta_rapida = {
		"Finalizar entrenamiento",							// Espańol
		"End of training"									// Ingles
	};
	/// <summary>
	/// Capitalisation is part of the text. "Menu Principal" and "Main Menu" are shown with exactly
	/// the capitals written here, because nothing in this class changes case when selecting a
	/// language.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_menu_principal = {
		"Menu Principal",									// Espańol
		"Main Menu"											// Ingles
	};
	/// <summary>
	/// The Spanish and English entries describe the action with different verbs. EstablecerIdioma
	/// only picks one entry by index and never compares them, so any difference in meaning between
	/// the two reaches the screen as written.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_guardar_tiempo_vuelta = {
		"Guardar tiempo vuelta",							// Espańol
		"Upload your lap time"								// Ingles
	};
	/// <summary>
	/// The array position decides the language, not the trailing comment beside each entry. Index 0
	/// always returns the first string in the braces, so reordering the two lines would swap the
	/// languages for this button only.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_ver_ranking_circuito = {
		"Ver ranking del circuito",							// Espańol
		"Online ranking"									// Ingles
	};
	/// <summary>
	/// This pair feeds boton_abandonar. The array_abandonos pair further down holds different text
	/// for the statistics screen, and the two are not linked, so changing one wording never affects
	/// the other.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_abandonar = {
		"Retirarse",										// Espańol
		"Retire"											// Ingles
	};
	/// <summary>
	/// array_boton_atras is declared last in its group, but its field boton_atras is declared
	/// between boton_menu_principal and boton_guardar_tiempo_vuelta, and it is assigned last in its
	/// block of EstablecerIdioma. The three lists do not need to share an order; each name only has
	/// to appear in all three places.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_atras = {
		"Atras",											// Espańol
		"Back"												// Ingles
	};
	// ==============  Escenas de configuracion coche =============
	[System.NonSerialized] public static string[] array_boton_mejoras_motor = {
		"Mejoras\nMotor",								// Espańol
		"Engine\nimprovements"							// Ingles
	};
	/// <summary>
	/// The five improvement button labels contain "\n", which splits each label into two lines
	/// wherever it is drawn by a component that honours line breaks. Both languages of each of
	/// these five entries have exactly one break, so the two-line shape holds for either index.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_mejoras_transmision = {
		"Mejoras\nTransmision",							// Espańol
		"Transmission\nimprovements"						// Ingles
	};
	/// <summary>
	/// Both entries put the part name on a different line in each language: Spanish puts
	/// "Neumaticos" second, English puts "Tyres" first. The break position is written into each
	/// string, so moving it means editing that entry itself.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_mejoras_neumaticos = {
		"Mejoras\nNeumaticos",							// Espańol
		"Tyres\nimprovements"								// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_mejoras_suspension = {
		"Mejoras\nSuspension",							// Espańol
		"Suspension\nimprovements"						// Ingles
	};
	/// <summary>
	/// This is the last of the two-line improvement labels. It feeds boton_mejoras_aerodinamica,
	/// which EstablecerIdioma assigns right after boton_mejoras_suspension, matching the order of
	/// the field declarations.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_mejoras_aerodinamica = {
		"Mejoras\nAerodinamica",							// Espańol
		"Aerodinamic\nimprovements"						// Ingles
	};
	/// <summary>
	/// Unlike the five improvement labels above, this label and the three after it are single-line
	/// in both languages. None of the four contains a break.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_reglajes_caja_cambios = {
		"Reglajes C. Cambios",								// Espańol
		"Gear box setting"									// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_ajustes_frenos = {
		"Ajustes frenos",									// Espańol
		"Brake settings"									// Ingles
	};
	/// <summary>
	/// The same two strings appear again in array_info_ajustes_suspension. They are distinct arrays
	/// with distinct fields, so a reworded button label does not change the info heading, and the
	/// reverse is also true.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_ajustes_suspension = {
		"Ajustes suspension",								// Espańol
		"Suspension settings"								// Ingles
	};
	/// <summary>
	/// "Mantenimiento" and "Maintenance" are also the exact texts of
	/// array_info_mantenimiento_del_vehiculo. Keeping the button and the heading identical requires
	/// editing both arrays, because nothing shares the strings between them.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_mantenimiento = {
		"Mantenimiento",										// Espańol
		"Maintenance"											// Ingles
	};
	
	/// <summary>
	/// The info texts carry their own breaks, and the two languages need not break in the same
	/// places. This entry has one break in each language, but the next two break only in Spanish,
	/// so their English texts occupy one line where the Spanish ones take two.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_personalizar_configuracion_caja_cambios = {
		"Personaliza la configuracion\nde la caja de cambios",	// Espańol
		"Customize your\ngearbox settings"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_personalizar_configuracion_suspension = {
		"Personaliza la configuracion\nde la suspension",	// Espańol
		"Customize your suspension"					// Ingles
	};
	/// <summary>
	/// The Spanish text is two lines ("...configuracion" / "de los frenos") and the English text is
	/// one. Any fixed-height area showing info_personalizar_configuracion_frenos therefore receives
	/// a different number of lines depending on the index applied.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_personalizar_configuracion_frenos = {
		"Personaliza la configuracion\nde los frenos",		// Espańol
		"Customize your brakes"								// Ingles
	};
	/// <summary>
	/// This array holds the same two strings as array_boton_reglajes_caja_cambios, character for
	/// character. Each pair still feeds its own field, info_reglajes_caja_cambios or
	/// boton_reglajes_caja_cambios.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_reglajes_caja_cambios = {
		"Reglajes C. Cambios",								// Espańol
		"Gear box setting"									// Ingles
	};
	/// <summary>
	/// This is a single-line label in both languages. It reaches info_cambio_de_marcha only through
	/// EstablecerIdioma or the initial index-0 read, like every other field here.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_cambio_de_marcha = {
		"Cambio de marcha",									// Espańol
		"Gear change"										// Ingles
	};
	[System.NonSerialized] public static string[] array_info_ajustes_suspension = {
		"Ajustes suspension",								// Espańol
		"Suspension settings"								// Ingles
	};
	/// <summary>
	/// The suspension detail labels come in front and rear pairs for height, hardness and drop
	/// angle. That gives six arrays and six info fields, each assigned on its own line, so a new
	/// axle-specific label needs its own array, field and assignment.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_altura_suspension_delantera = {
		"Altura suspension delantera",						// Espańol
		"Front suspension height"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_altura_suspension_trasera = {
		"Altura suspension trasera",						// Espańol
		"Rear suspension height"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_dureza_suspension_delantera = {
		"Dureza suspension delantera",						// Espańol
		"Front suspension hardness"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_dureza_suspension_trasera = {
		"Dureza suspension trasera",						// Espańol
		"Rear suspension hardness"							// Ingles
	};
	/// <summary>
	/// The front and rear drop-angle labels differ only in the adjective, "delantero"/"trasero" and
	/// "Front"/"Rear". Both stay single-line in each language, like the height and hardness labels
	/// before them.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_angulo_caida_suspension_delantera = {
		"Angulo caida delantero",							// Espańol
		"Front drop angle"									// Ingles
	};
	[System.NonSerialized] public static string[] array_info_angulo_caida_suspension_trasera = {
		"Angulo caida trasero",								// Espańol
		"Rear drop angle"									// Ingles
	};
	/// <summary>
	/// This pair is close to array_boton_ajustes_frenos but not identical. The Spanish strings
	/// match, while the English here reads "Brakes settings" and the button reads "Brake settings",
	/// so the two fields show different English text after EstablecerIdioma(1).
	/// </summary>
	[System.NonSerialized] public static string[] array_info_ajustes_frenos = {
		"Ajustes frenos",									// Espańol
		"Brakes settings"									// Ingles
	};
	/// <summary>
	/// The three brake-pressure labels are front, rear and general. Each is single-line in both
	/// languages and feeds info_presion_frenos_delanteros, info_presion_frenos_traseros or
	/// info_presion_general_frenos.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_presion_frenos_delanteros = {
		"Presion frenos delanteros",						// Espańol
		"Front brake pressure"								// Ingles
	};
	[System.NonSerialized] public static string[] array_info_presion_frenos_traseros = {
		"Presion frenos traseros",							// Espańol
		"Rear brake pressure"								// Ingles
	};
	[System.NonSerialized] public static string[] array_info_presion_general_frenos = {
		"Presion general",									// Espańol
		"General pressure"									// Ingles
	};
	[System.NonSerialized] public static string[] array_info_mantenimiento_del_vehiculo = {
		"Mantenimiento",										// Espańol
		"Maintenance"											// Ingles
	};
	/// <summary>
	/// Among the maintenance texts, only this entry carries an embedded break in both languages,
	/// splitting the sentence into two lines. The heading above it and the five status labels below
	/// are single-line.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_detallada_mantenimiento_del_vehiculo = {
		"El mantenimiento afecta directamente\nal rendimiento el coche",	// Espańol
		"Maintenance directly affects\nthe performance of the car"																// Ingles
	};
	/// <summary>
	/// The status labels cover engine, suspension, brakes, body and oil: five arrays whose fields
	/// info_estado_motor through info_estado_aceite are assigned in the same order in
	/// EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_estado_motor = {
		"Estado del motor",									// Espańol
		"Engine status"										// Ingles
	};
	[System.NonSerialized] public static string[] array_info_estado_suspension = {
		"Estado de la suspension",							// Espańol
		"Suspension status"									// Ingles
	};
	[System.NonSerialized] public static string[] array_info_estado_frenos = {
		"Estado de los frenos",								// Espańol
		"Brakes status"										// Ingles
	};
	[System.NonSerialized] public static string[] array_info_estado_carroceria = {
		"Estado de la carroceria",							// Espańol
		"Body status"										// Ingles
	};
	[System.NonSerialized] public static string[] array_info_estado_aceite= {
		"Nivel de aceite",									// Espańol
		"Oil status"										// Ingles
	};
	/// <summary>
	/// These three pairs and their fields velocidad_maxima, aceleracion and agarre have no info_ or
	/// boton_ prefix. A search for one of those prefixes will not find them, but they are set in
	/// EstablecerIdioma right after info_estado_aceite.
	/// </summary>
	[System.NonSerialized] public static string[] array_velocidad_maxima = {
		"Velocidad maxima",									// Espańol
		"Maximum speed"										// Ingles
	};
	[System.NonSerialized] public static string[] array_aceleracion = {
		"Aceleracion",									// Espańol
		"Acceleration"									// Ingles
	};
	[System.NonSerialized] public static string[] array_agarre = {
		"Agarre",									// Espańol
		"Grip"										// Ingles
	};
	
	/// <summary>
	/// The improvement titles are upper case in both languages and numbered 0 to 4 within each of
	/// five categories: motor, transmision, neumaticos, suspension and aerodinamica. That makes 5 ×
	/// 5 = 25 title arrays, which is the same number of improvements stated in
	/// array_informacion_escena_configuracion_monoplaza.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_motor_0 = {
		"MEJORAS BASICAS DEL MOTOR",							// Espańol
		"BASIC IMPROVEMENTS OF THE ENGINE"					// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_motor_1 = {
		"MEJORAS EN LA ADMISION",							// Espańol
		"IMPROVEMENTS IN ADMISSION"							// Ingles
	};
	/// <summary>
	/// "MEJORAS ELECTRONICAS" / "IMPROVEMENTS ELECTRONIC" is also the exact pair held by
	/// array_titulo_mejora_suspension_2. They are separate arrays, so rewording one title leaves
	/// the other category's title unchanged.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_motor_2 = {
		"MEJORAS ELECTRONICAS",								// Espańol
		"IMPROVEMENTS ELECTRONIC"							// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_motor_3 = {
		"MEJORAS EN EL TURBOCOMPRESOR",						// Espańol
		"IMPROVEMENTS IN THE TURBOCHARGER"					// Ingles
	};
	/// <summary>
	/// The number suffix exists only in the names. Nothing in this class maps an improvement number
	/// to a title. Reordering titles within a category therefore means moving the strings between
	/// arrays, or renaming the array, its field and its assignment together.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_motor_4 = {
		"MEJORAS EN LA RECUPERACION DE ENERGIA",							// Espańol
		"IMPROVEMENTS IN ENERGY RECOVERY"					// Ingles
	};
	
	/// <summary>
	/// This transmission title group follows the same 0 to 4 numbering as the engine titles. Its
	/// fields titulo_mejora_transmision_0 through _4 are assigned as one block in EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_transmision_0 = {
		"MEJORAS BASICAS DE LA TRANSMISION",					// Espańol
		"BASIC TRANSMISSION IMPROVEMENTS"					// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_transmision_1 = {
		"MEJORA EN ALEACION DE MATERIALES",					// Espańol
		"IMPROVEMENT IN ALLOY MATERIALS"						// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_transmision_2 = {
		"MEJORAS EN EL CONTROL DE TRACCION",						// Espańol
		"IMPROVEMENTS IN THE CONTROL OF TRACTION"				// Ingles
	};
	/// <summary>
	/// Titles within one category are free text and need not share a sentence pattern. This one
	/// names a component while _1 names a material change, and nothing enforces a pattern across
	/// the five.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_transmision_3 = {
		"MEJORAS EN CAJA DE CAMBIOS",							// Espańol
		"IMPROVEMENTS IN GEAR BOX"							// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_transmision_4 = {
		"MEJORAS EN LUBRICACION",							// Espańol
		"IMPROVEMENTS IN LUBRICATION"						// Ingles
	};
	
	/// <summary>
	/// These are the five tyre improvement titles, numbered 0 to 4 like the other categories. Each
	/// maps one to one onto a titulo_mejora_neumaticos_ field with the same suffix.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_neumaticos_0 = {
		"MEJORAS BASICAS DE LOS NEUMATICOS",					// Espańol
		"BASIC IMPROVEMENTS TYRES"						// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_neumaticos_1 = {
		"SUSTITUCION DE COMPUESTOS",							// Espańol
		"REPLACEMENT OF COMPOUNDS"								// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_neumaticos_2 = {
		"SUSTITUCION DE GASES EN NEUMATICOS",					// Espańol
		"REPLACEMENT OF GAS IN TYRES"						// Ingles
	};
	/// <summary>
	/// This title is longer in English than in Spanish. Upper-case text like this takes more width,
	/// so any label showing titulo_mejora_neumaticos_3 has to fit the longer of the two strings.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_neumaticos_3 = {
		"MEJORAS EN LA DURACION DE NEUMATICOS",					// Espańol
		"IMPROVEMENTS IN THE LIFE OF TYRES"					// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_neumaticos_4 = {
		"MEJORAS EN AGARRE",									// Espańol
		"IMPROVEMENTS IN GRIP"								// Ingles
	};
	
	/// <summary>
	/// These are the suspension improvement titles. Entry _2 repeats the engine's _2 title exactly,
	/// while _3 and _4 are unique to this category.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_suspension_0 = {
		"MEJORAS BASICAS DE LA SUSPENSION",					// Espańol
		"BASIC IMPROVEMENTS OF THE SUSPENSION"						// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_suspension_1 = {
		"MEJORAS EN LOS MATERIALES",							// Espańol
		"IMPROVEMENTS IN THE MATERIALS"							// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_suspension_2 = {
		"MEJORAS ELECTRONICAS",								// Espańol
		"IMPROVEMENTS ELECTRONIC"							// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_suspension_3 = {
		"NUEVO SISTEMA ELECTRONICO INTELIGENTE",					// Espańol
		"NEW INTELLIGENT ELECTRONIC SYSTEM"					// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_suspension_4 = {
		"BARRAS DE SUSPENSION MEJORADAS",						// Espańol
		"BARS OF SUSPENSION IMPROVED"						// Ingles
	};
	
	/// <summary>
	/// The aerodynamics titles are the last of the 25, and their fields are assigned last among the
	/// titles. The final one, _4, is the shortest title in both languages.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mejora_aerodinamica_0 = {
		"MEJORAS BASICAS DE LA AERODINAMICA",					// Espańol
		"BASIC IMPROVEMENTS IN THE AERODYNAMICS"					// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_aerodinamica_1 = {
		"MATERIALES MAS LIGEROS",							// Espańol
		"MATERIALS MORE LIGHT"								// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_aerodinamica_2 = {
		"NUEVO ALERON DELANTERO MAS EFICIENTE",					// Espańol
		"NEW SPOILER FRONT MORE EFFICIENT"						// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_aerodinamica_3 = {
		"NUEVO ALERON TRASERO",								// Espańol
		"NEW SPOILER REAR"									// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_mejora_aerodinamica_4 = {
		"NUEVO DIFUSOR",										// Espańol
		"NEW DIFFUSER"										// Ingles
	};
	////////////////////
	//  DESCRIPCIONES //
	////////////////////
	[System.NonSerialized] public static string[] array_descripcion_mejora_motor_0 = {
		"Mejora del motor",								// Espańol
		"Improvement of the engine"							// Ingles
	};
	/// <summary>
	/// Within each category, all five description arrays hold the same pair of strings. For
	/// example, motor _0 through _4 all read "Mejora del motor" / "Improvement of the engine", so
	/// descripcion_mejora_motor_2 shows the same words as descripcion_mejora_motor_0 in either
	/// language.
	/// </summary>
	[System.NonSerialized] public static string[] array_descripcion_mejora_motor_1 = {
		"Mejora del motor",								// Espańol
		"Improvement of the engine"							// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_motor_2 = {
		"Mejora del motor",								// Espańol
		"Improvement of the engine"							// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_motor_3 = {
		"Mejora del motor",								// Espańol
		"Improvement of the engine"							// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_motor_4 = {
		"Mejora del motor",								// Espańol
		"Improvement of the engine"							// Ingles
	};
	
	/// <summary>
	/// The transmission descriptions follow the same pattern: five arrays with identical text. Each
	/// still has its own field and its own assignment, so giving one improvement a distinct
	/// description means editing only that one array.
	/// </summary>
	[System.NonSerialized] public static string[] array_descripcion_mejora_transmision_0 = {
		"Mejora de la transmision",							// Espańol
		"Improvement of the transmission"					// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_transmision_1 = {
		"Mejora de la transmision",							// Espańol
		"Improvement of the transmission"					// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_transmision_2 = {
		"Mejora de la transmision",							// Espańol
		"Improvement of the transmission"					// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_transmision_3 = {
		"Mejora de la transmision",							// Espańol
		"Improvement of the transmission"					// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_transmision_4 = {
		"Mejora de la transmision",							// Espańol
		"Improvement of the transmission"					// Ingles
	};
	
	/// <summary>
	/// The five tyre descriptions are again identical strings, "Mejora de los neumaticos" /
	/// "Improvement of the tyres". They feed descripcion_mejora_neumaticos_0 to _4.
	/// </summary>
	[System.NonSerialized] public static string[] array_descripcion_mejora_neumaticos_0 = {
		"Mejora de los neumaticos",								// Espańol
		"Improvement of the tyres"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_neumaticos_1 = {
		"Mejora de los neumaticos",								// Espańol
		"Improvement of the tyres"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_neumaticos_2 = {
		"Mejora de los neumaticos",								// Espańol
		"Improvement of the tyres"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_neumaticos_3 = {
		"Mejora de los neumaticos",								// Espańol
		"Improvement of the tyres"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_neumaticos_4 = {
		"Mejora de los neumaticos",								// Espańol
		"Improvement of the tyres"						// Ingles
	};
	
	/// <summary>
	/// The suspension descriptions share one text across _0 to _4. Because each array is a separate
	/// object, replacing one entry at run time changes only the matching field after the next
	/// EstablecerIdioma call.
	/// </summary>
	[System.NonSerialized] public static string[] array_descripcion_mejora_suspension_0 = {
		"Mejora de la suspension",								// Espańol
		"Improvement of the suspension"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_suspension_1 = {
		"Mejora de la suspension",								// Espańol
		"Improvement of the suspension"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_suspension_2 = {
		"Mejora de la suspension",								// Espańol
		"Improvement of the suspension"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_suspension_3 = {
		"Mejora de la suspension",								// Espańol
		"Improvement of the suspension"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_suspension_4 = {
		"Mejora de la suspension",								// Espańol
		"Improvement of the suspension"						// Ingles
	};
	
	/// <summary>
	/// The aerodynamics descriptions complete the 25 description arrays, five per category, in the
	/// same category order as the titles.
	/// </summary>
	[System.NonSerialized] public static string[] array_descripcion_mejora_aerodinamica_0 = {
		"Mejora de la aerodinamica",								// Espańol
		"Improvement of the aerodynamic"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_aerodinamica_1 = {
		"Mejora de la aerodinamica",								// Espańol
		"Improvement of the aerodynamic"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_aerodinamica_2 = {
		"Mejora de la aerodinamica",								// Espańol
		"Improvement of the aerodynamic"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_aerodinamica_3 = {
		"Mejora de la aerodinamica",								// Espańol
		"Improvement of the aerodynamic"						// Ingles
	};
	[System.NonSerialized] public static string[] array_descripcion_mejora_aerodinamica_4 = {
		"Mejora de la aerodinamica",								// Espańol
		"Improvement of the aerodynamic"						// Ingles
	};
	
	
	/// <summary>
	/// This single button label accompanies the improvement screens and feeds
	/// texto_boton_aplicar_mejora. It is the only field in its group with the texto_ prefix.
	/// </summary>
	[System.NonSerialized] public static string[] array_texto_boton_aplicar_mejora = {
		"Aplicar Mejora",								// Espańol
		"Implement Improvement"							// Ingles
	};
	// ============ GP_IA -> Escenas estrategia carrera ==============
	[System.NonSerialized] public static string[] array_titulo_configuracion_selecciona = {
		"CONFIGURACION SELECCIONADA",								// Espańol
		"SELECTED SETTING"								// Ingles
	};
	/// <summary>
	/// The race strategy titles are upper-case, single-line texts of different lengths. The English
	/// transmission title is noticeably longer than its Spanish counterpart.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_seleccion_neumaticos_proxima_parada = {
		"SELECCION DE NEUMATICOS PARA PROXIMA PARADA",								// Espańol
		"SELECTION OF TYRES FOR NEXT STOP"								// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_seleccion_reglajes_transmision = {
		"SELECCION DEL TIPO DE REGLAJES DE LA TRANSMISION",								// Espańol
		"SELECTION OF THE TYPE OF ADJUSTMENTS OF THE TRANSMISSION"								// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_seleccion_mapa_motor = {
		"SELECCION DEL MAPA MOTOR",								// Espańol
		"SELECTION OF THE MAP ENGINE"								// Ingles
	};
	/// <summary>
	/// The English title ends with a colon and a space ("SELECTED TIRES: "), while the Spanish one
	/// has neither. Any text placed directly after titulo_neumaticos_seleccionados_inicio_carrera
	/// therefore lines up differently per language.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_neumaticos_seleccionados_inicio_carrera = {
		"NEUMATICOS SELECCIONADOS",								// Espańol
		"SELECTED TIRES: "								// Ingles
	};
	
	/// <summary>
	/// The three engine map buttons and the three transmission buttons below are two-line labels in
	/// both languages. The first line names the setting, and the line after the break names the
	/// option.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_mapa_motor_conservador = {
		"Mapa Motor\nConservador",								// Espańol
		"Map Engine\nConservative"							// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_mapa_motor_equilibrado = {
		"Mapa Motor\nEquilibrado",								// Espańol
		"Map Engine\nBalanced"						// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_mapa_motor_agresivo = {
		"Mapa Motor\nAgresivo",								// Espańol
		"Map Engine\nAggressive"							// Ingles
	};
	/// <summary>
	/// The English transmission labels start with "A. Transmission" while the Spanish ones start
	/// with "Reglajes Transmision". The same "A." form appears in array_titulo_reglajes, so these
	/// texts match each other but not the Spanish wording.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_reglajes_transmision_rectas = {
		"Reglajes Transmision\nRectas",								// Espańol
		"A. Transmission\nStraight"							// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_reglajes_transmision_equilibrado = {
		"Reglajes Transmision\nEquilibrado",								// Espańol
		"A. Transmission\nBalanced"						// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_reglajes_transmision_curvas = {
		"Reglajes Transmision\nCurvas",								// Espańol
		"A. Transmission\nCurves"							// Ingles
	};
	/// <summary>
	/// This is a plain single-line label. It feeds boton_estrategia, which is assigned last in the
	/// engine-map and transmission button block of EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_estrategia = {
		"Estrategia",								// Espańol
		"Strategy"							// Ingles
	};
	
	/// <summary>
	/// Each tyre button holds four lines in both languages: the compound name, an empty line, then
	/// two description lines. For example, "Super Blandos\n\nMas rapidos\nMenor duracion" splits at
	/// three breaks into four lines.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_neumaticos_super_blandos = {
		"Super Blandos\n\nMas rapidos\nMenor duracion",					// Espańol
		"Super Soft\n\nMore fast\nLess duration"				// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_neumaticos_blandos = {
		"Blandos\n\nRapidos\nAlgo mas de duracion",	// Espańol
		"Soft\n\nFast\nLess duration"							// Ingles
	};
	/// <summary>
	/// The medium compound has only one description line, so it uses three breaks instead of two to
	/// keep the four-line shape: "Medios", two empty lines, then "Rendimiento Standard". The
	/// English entry follows the same pattern.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_neumaticos_medios = {
		"Medios\n\n\nRendimiento Standard",									// Espańol
		"Medium\n\n\nStandard performance"								// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_neumaticos_duros = {
		"Duros\n\nMas lentos\nMayor duracion",						// Espańol
		"Hard\n\nMore slow\nMore duration"					// Ingles
	};
	/// <summary>
	/// The rain compounds use different names in each language. The Spanish entries begin with
	/// "Lluvia", while the English ones use "Intermediate" and "Wet". Both still keep the name,
	/// blank line and two description lines layout.
	/// </summary>
	[System.NonSerialized] public static string[] array_boton_neumaticos_lluvia_intermedios = {
		"Lluvia Intermedios\n\nAgarre en lluvia y seco\nMayor desgaste en seco",					// Espańol
		"Intermediate\n\nGrip in rain and dry\nMost wear in dry"				// Ingles
	};
	[System.NonSerialized] public static string[] array_boton_neumaticos_lluvia_extrema = {
		"Lluvia extrema\n\nAgarre solo en lluvia\nMucho desgaste en seco",	// Espańol
		"Wet\n\nGrip only in rain\nMuch wear in dry"							// Ingles
	};
	
	/// <summary>
	/// Both entries of this title array and the next two end with a colon and a space. That
	/// trailing space is part of the string and becomes part of any text built by appending to
	/// titulo_mapa_motor, titulo_reglajes or titulo_neumaticos.
	/// </summary>
	[System.NonSerialized] public static string[] array_titulo_mapa_motor = {
		"CONDUCCION: ",								// Espańol
		"DRIVING: "									// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_reglajes = {
		"TRANSMISION: ",								// Espańol
		"A. TRANSMISSION: "									// Ingles
	};
	[System.NonSerialized] public static string[] array_titulo_neumaticos = {
		"NEUMATICOS: ",								// Espańol
		"TIRES: "									// Ingles
	};
	
	/// <summary>
	/// The six short option names in this block equal the second line of the matching engine map
	/// and transmission buttons, in both languages. For example, "Conservador" is the text after
	/// the break in "Mapa Motor\nConservador". The strings are separate, so keeping them equal
	/// means editing both arrays.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_mapa_motor_conservador = {
		"Conservador",								// Espańol
		"Conservative"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_mapa_motor_equilibrado = {
		"Equilibrado",								// Espańol
		"Balanced"						// Ingles
	};
	[System.NonSerialized] public static string[] array_info_mapa_motor_agresivo = {
		"Agresivo",								// Espańol
		"Aggressive"							// Ingles
	};
	/// <summary>
	/// "Rectas"/"Straight" and "Curvas"/"Curves" are the short forms of the outer transmission
	/// options, while "Equilibrado"/"Balanced" is shared in wording with the engine map's middle
	/// option but stored in its own array.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_reglajes_transmision_rectas = {
		"Rectas",								// Espańol
		"Straight"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_reglajes_transmision_equilibrado = {
		"Equilibrado",								// Espańol
		"Balanced"						// Ingles
	};
	[System.NonSerialized] public static string[] array_info_reglajes_transmision_curvas = {
		"Curvas",								// Espańol
		"Curves"							// Ingles
	};
	
	/// <summary>
	/// The current-conditions label is two lines in both languages. The next pair is a single short
	/// word, and nothing in this class appends anything to info_condiciones_climaticas_futuras.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_condiciones_climaticas_actuales = {
		"Condiciones\nactuales",						// Espańol
		"Current\nconditions"						// Ingles
	};
	[System.NonSerialized] public static string[] array_info_condiciones_climaticas_futuras = {
		"En",								// Espańol
		"In"							// Ingles
	};
	
	/// <summary>
	/// The short tyre names mostly repeat the first line of the tyre buttons. The exceptions are
	/// "Super\nBlandos", "Super\nSoft" and the two Spanish rain names, which put a break where the
	/// button text has a space, so they render as two lines here.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_neumaticos_super_blandos = {
		"Super\nBlandos",					// Espańol
		"Super\nSoft"				// Ingles
	};
	[System.NonSerialized] public static string[] array_info_neumaticos_blandos = {
		"Blandos",	// Espańol
		"Soft"							// Ingles
	};
	[System.NonSerialized] public static string[] array_info_neumaticos_medios = {
		"Medios",									// Espańol
		"Medium"								// Ingles
	};
	[System.NonSerialized] public static string[] array_info_neumaticos_duros = {
		"Duros",						// Espańol
		"Hard"					// Ingles
	};
	[System.NonSerialized] public static string[] array_info_neumaticos_lluvia_intermedios = {
		"Lluvia\nIntermedios",	// Espańol
		"Intermediate"				// Ingles
	};
	/// <summary>
	/// The Spanish entry is two lines and the English "Wet" is one. The same uneven line count
	/// applies to the intermediate compound just above.
	/// </summary>
	[System.NonSerialized] public static string[] array_info_neumaticos_lluvia_extrema = {
		"Lluvia\nExtrema",	// Espańol
		"Wet"							// Ingles
	};
	
	// =============== Popups notificacion ==================
	[System.NonSerialized] public static string[] array_boton_aceptar = {
		"Aceptar",								// Espańol
		"Accept"							// Ingles
	};
	
	// ================ Pantallita tiempos vuelta 
	[System.NonSerialized] public static string[] array_nombre = {
		"Nombre",								// Espańol
		"Name"							// Ingles
	};
	/// <summary>
	/// The lap-times labels are single words or short phrases. They feed nombre, posicion,
	/// tiempo_vuelta and vueltas, the shortest field names in the class.
	/// </summary>
	[System.NonSerialized] public static string[] array_posicion = {
		"Posicion",								// Espańol
		"Position"							// Ingles
	};
	[System.NonSerialized] public static string[] array_tiempo_vuelta = {
		"Tiempo vuelta",								// Espańol
		"Lap time"							// Ingles
	};
	/// <summary>
	/// Unlike the other labels in this group, both entries here start with a lower-case letter
	/// ("vueltas", "laps"). Case is kept exactly as written.
	/// </summary>
	[System.NonSerialized] public static string[] array_vueltas = {
		"vueltas",								// Espańol
		"laps"							// Ingles
	};
	
	// ================= Escenas resumen carrera =============
	[System.NonSerialized] public static string[] array_dificultad_normal = {
		"Dificultad normal",					// Espańol
		"Normal difficulty"					// Ingles
	};
	/// <summary>
	/// The difficulty and off-track drift labels come in pairs of two arrays each, one per state.
	/// Which of the pair is shown depends on code outside this class choosing between
	/// dificultad_normal and dificultad_dificil, or between the two derrape_ fields.
	/// </summary>
	[System.NonSerialized] public static string[] array_dificultad_dificil = {
		"Dificultad dificil",					// Espańol
		"Hard difficulty"					// Ingles
	};
	[System.NonSerialized] public static string[] array_derrape_fuera_pista_activado = {
		"Derrape fuera de pista activado",					// Espańol
		"Drift activated out of track"					// Ingles
	};
	[System.NonSerialized] public static string[] array_derrape_fuera_pista_desactivado = {
		"Derrape duera de pista desactivado",					// Espańol
		"Drift deactivated out of track"					// Ingles
	};
	/// <summary>
	/// The exclamation marks are part of both entries here and in array_final_carrera. Text built
	/// from ultima_vuelta or final_carrera will contain them.
	/// </summary>
	[System.NonSerialized] public static string[] array_ultima_vuelta = {
		"Ultima vuelta!!",					// Espańol
		"Last lap!!"					// Ingles
	};
	[System.NonSerialized] public static string[] array_final_carrera = {
		"Final!!",					// Espańol
		"Finish!!"					// Ingles
	};
	/// <summary>
	/// The penalty label ends with a colon and a space in both languages, so a value appended to
	/// penalizacion is separated from the colon without extra spacing.
	/// </summary>
	[System.NonSerialized] public static string[] array_penalizacion = {
		"Penalizacion tiempo: ",					// Espańol
		"Penalty time: "				// Ingles
	};
	/// <summary>
	/// The statistics labels from here down to array_categoria_piloto end with a colon but no
	/// trailing space, in both languages. This differs from the penalty label just above.
	/// </summary>
	[System.NonSerialized] public static string[] array_carreras_disputadas = {
		"Carreras Disputadas:",					// Espańol
		"Races:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_campeonatos_ganados = {
		"Campeonatos Ganados:",					// Espańol
		"Championships won:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_grandes_premios_ganados = {
		"Carreras Ganadas:",					// Espańol
		"Races won:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_segundos_puestos = {
		"Segundos Puestos:",					// Espańol
		"Second places:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_terceros_puestos = {
		"Terceros Puestos:",					// Espańol
		"Third places:"					// Ingles
	};
	/// <summary>
	/// The Spanish entry is one word while the English entry is two. The wording is independent of
	/// array_boton_abandonar, which holds a different verb.
	/// </summary>
	[System.NonSerialized] public static string[] array_abandonos = {
		"Abandonos:",					// Espańol
		"Race retirements:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_total_puntos_conseguidos = {
		"Puntos totales:",					// Espańol
		"Total points:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_media_puntos_carrera = {
		"Promedio puntos por carrera:",					// Espańol
		"Career average points:"					// Ingles
	};
	[System.NonSerialized] public static string[] array_categoria_piloto = {
		"Valoracion del Piloto:",					// Espańol
		"Pilot Rating:"					// Ingles
	};
	/// <summary>
	/// This text states the two statistics formulas on two lines. By that text, 40 total points
	/// over 8 races gives an average of 40 / 8 = 5 points per race and a rating of 5 / 2.5 = 2. The
	/// numbers are only part of the displayed string; this class computes nothing.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_estadisticas = {
		"Promedio puntos por carrera = Puntos totales/Nº Carreras\nValoracion del Piloto = Promedio puntos por carrera / 2.5",		// Espańol
		"Career average points = Total points/Races\nPilot Rating = Career average points / 2.5"					// Ingles
	};
	/// <summary>
	/// This single-line note states that the grid list is ordered from best to worst driver.
	/// array_informacion_escena_configuracion_parrilla repeats that ordering statement in its last
	/// sentence.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_listado_configuracion_parrilla = {
		"Lista ordenada de mejor a peor piloto",					// Espańol
		"List sorted from best to worst pilot"					// Ingles
	};
	[System.NonSerialized] public static string[] array_circuito = {
		"Circuito",					// Espańol
		"Circuit"					// Ingles
	};
	/// <summary>
	/// The loading text ends with three separate dots, not a single ellipsis character, in both
	/// languages.
	/// </summary>
	[System.NonSerialized] public static string[] array_cargando= {
		"Cargando...",					// Espańol
		"Loading..."					// Ingles
	};
	/// <summary>
	/// The three money labels and the points label below are plain texts without a colon, unlike
	/// the statistics labels, so any separator between label and value has to come from the code
	/// that combines them.
	/// </summary>
	[System.NonSerialized] public static string[] array_dinero = {
		"Dinero",					// Espańol
		"Money"					// Ingles
	};
	[System.NonSerialized] public static string[] array_dinero_ganado = {
		"Dinero ganado",					// Espańol
		"Money won"					// Ingles
	};
	[System.NonSerialized] public static string[] array_dinero_total = {
		"Dinero total",					// Espańol
		"Total money"					// Ingles
	};
	[System.NonSerialized] public static string[] array_puntos_conseguidos = {
		"Puntos conseguidos",					// Espańol
		"Points won"					// Ingles
	};
	[System.NonSerialized] public static string[] array_restaurar_configuracion = {
		"Restaurar",					// Espańol
		"Restore"					// Ingles
	};
	/// <summary>
	/// The Spanish entry is two lines with a space before the break, "Asistencia en la
	/// \ndireccion", while the English entry is one line. The displayed line count for
	/// ayuda_direccion therefore depends on the language.
	/// </summary>
	[System.NonSerialized] public static string[] array_ayuda_direccion = {
		"Asistencia en la \ndireccion",				// Espańol
		"Steering Assist"				// Ingles
	};
	[System.NonSerialized] public static string[] array_marcha = {
		"Marcha",				// Espańol
		"Gear"			// Ingles
	};
	
	/// <summary>
	/// This help text is five lines in each language, including an empty line. It states 25
	/// possible improvements, which matches the five title arrays in each of the five improvement
	/// categories.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_configuracion_monoplaza = {
		"Consigue fondos participando en los grandes premios\ny realiza mejoras en tu monoplaza.\n\nHay 25 mejoras posibles que haran aumentar\nel rendimiento del coche.",				// Espańol
		"Get funds participating in the Grand Prix\nand performs improvements in your car.\n\nThere are 25 possible improvements that will increase\nthe performance of the car."				// Ingles
	};
	/// <summary>
	/// The English text has leading spaces after some breaks, for example "\n Recalls". Those
	/// spaces are reproduced at the start of the rendered line, because nothing trims the entries.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_configuracion_parrilla = {
		"Aqui puede editar los nombres de \nlos pilotos de la IA.\nTambien seleccionar el color de sus monoplazas.\n\nRecuerda que estan ordenados de\nmejor a peor piloto",				// Espańol
		"Here you can edit the names of\nthe pilots of the IA.\nAlso select the color of their cars.\n\n Recalls that are sorted from best\n to worst pilot."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_introducir_nombre_sesion = {
		"Introduce el nombre de tu piloto.\n\nEste es el que aparecera\nen el listado de la clasificacion",				// Espańol
		"Enter the name of your pilot.\n\n This is the one that will appear\n in the listing of the classification"				// Ingles
	};
	/// <summary>
	/// The Spanish and English texts break at different words, so the three-line layout of
	/// informacion_escena_listado_clasificacion varies with the language index.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_listado_clasificacion = {
		"Esta es la clasificacion\ndel Campeonato del mundo en el que estas\nparticipando actualmente.",				// Espańol
		"This is the classification\n of the Championship of the world in which\nyou are currently participating."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_logros_y_estadisticas = {
		"Aqui se muestran tus estadisticas.\n\nCuantas mas carreras ganes,\nmejor sera la valoracion de tu piloto.",				// Espańol
		"Here is a list of all your statistics.\n\n The more races you win, \nthe better the valuation of your pilot."				// Ingles
	};
	/// <summary>
	/// This is a multi-paragraph help text with an empty line between its two parts in both
	/// languages. It feeds informacion_escena_resumen_gp, which is assigned in the help-text block
	/// near the end of EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_resumen_gp = {
		"Este es un resumen del gran premio\n que acabas de terminar.\n\nConseguiras mucho mas dinero para mejoras\n y reparaciones si terminas entre\nlos tres primeros.",				// Espańol
		"This is a summary of the Grand Prix\n that you just completed.\n\n You get more money for improvements\n and repairs if you end up between\n the first three."				// Ingles
	};
	/// <summary>
	/// The longest help text. The Spanish entry has more lines than the English one, since each
	/// language has its own break positions. Both mention 10-lap world championship races as the
	/// reference for the training settings.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_menu_circuitos = {
		"Selecciona un circuito para entrenar.\n\nPrueba diferentes tipos de neumaticos\npara ir comprobando su rendimiento y durabilidad\nen cada vuelta.\n\nEl rendimiento y desgaste del neumatico\nen estos entrenamientos, esta configurado igual\n que en las carreras de 10 vueltas\ndel campeonato del mundo",				// Espańol
		"Select a circuit to train.\n\n Test different types of tires to go checking\n their performance and durability in each round.\n The performance and tire wear in these trainings,\n this configured the same as in the careers of\n 10 laps of the championship of the world."				// Ingles
	};
	/// <summary>
	/// By its own wording, this text says tyre and fuel wear in a 20-lap race is set to half that
	/// of a 10-lap race. The 10 and 20 appear only inside the string, not as values used in this
	/// class.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_precarga = {
		"Aqui debes seleccionar el numero de vueltas del\nGran Premio.\n\nTen en cuenta que el rendimiento y desgaste\nde los neumaticos y gasolina en 20 vueltas,\nesta configurado para que sea la mitad,\nque en una carrera de 10 vueltas",				// Espańol
		"Here you have to select the number of turns of\n the Grand Prix.\n\n Keep in mind that the performance and wear\n of the tires and gasoline in 20 laps,\nthis configured to make it half that in a\n race 10 laps."				// Ingles
	};
	/// <summary>
	/// This is a two-line help text in both languages. It feeds informacion_escena_previa_partida,
	/// the only help field here that names the engine map, transmission and tyres together.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_previa_partida = {
		"Elige el mapa motor, los reglajes de la transmision\ny los neumaticos con los que empezaras la carrera.",				// Espańol
		"Choose the engine map, the transmission settings\nand the tyres you will start the race with."				// Ingles
	};
	/// <summary>
	/// The five improvement-screen help texts share one sentence pattern and differ only in the
	/// part named: engine, transmission, tyres, suspension, aerodynamics. Each is still a separate
	/// array and field.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_escena_mejoras_motor = {
		"Realiza mejoras en el motor de tu monoplaza\npara aumentar su rendimiento en carrera",				// Espańol
		"Performs improvements in the engine of your car,\n to increase their performance in the race."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_mejoras_transmision = {
		"Realiza mejoras en la transmision de tu monoplaza\npara aumentar su rendimiento en carrera",				// Espańol
		"Performs improvements in the transmission of your car,\n to increase their performance in the race."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_mejoras_neumaticos = {
		"Realiza mejoras en los neumaticos de tu monoplaza\npara aumentar su rendimiento en carrera",				// Espańol
		"Performs improvements in the tyres of your car,\n to increase their performance in the race."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_mejoras_suspension = {
		"Realiza mejoras en la suspension de tu monoplaza\npara aumentar su rendimiento en carrera",				// Espańol
		"Performs improvements in the suspension of your car,\n to increase their performance in the race."				// Ingles
	};
	[System.NonSerialized] public static string[] array_informacion_escena_mejoras_aerodinamica = {
		"Realiza mejoras en la aerodinamica de tu monoplaza\npara aumentar su rendimiento en carrera",				// Espańol
		"Performs improvements in the aerodynamic of your car,\n to increase their performance in the race."				// Ingles
	};
	
	/// <summary>
	/// This is the insufficient-money message, four lines in each language including an empty one.
	/// It is the last array declared, and its field is also the last one assigned in
	/// EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string[] array_informacion_dinero_insuficiente = {
		"Dinero insuficiente\n\nConsigue mas dinero compitiendo\nen el Campeonato del Mundo",				// Espańol
		"Not enough money.\n\n Get more money competing\n in the World Championship"				// Ingles
	};
	
	// ====================================
	//  TEXTOS EN EL IDIOMA ACTUAL
	// ====================================
	
	[System.NonSerialized] public static string boton_nuevo_mundial = array_boton_nuevo_mundial[0];
	/// <summary>
	/// Each current-language field starts from index 0, so until EstablecerIdioma runs, all of them
	/// hold Spanish whatever indice_idioma holds. Static field initialisers run in textual order,
	/// and every array is declared above this block; a field moved above its array would read a
	/// null array and fail the type's initialisation.
	/// </summary>
	[System.NonSerialized] public static string boton_continuar_mundial = array_boton_continuar_mundial[0];
	[System.NonSerialized] public static string boton_clasificacion_mundial = array_boton_clasificacion_mundial[0];
	[System.NonSerialized] public static string boton_vuelta_rapida = array_boton_vuelta_rapida[0];
	[System.NonSerialized] public static string boton_ranking_mejores_tiempos = array_boton_ranking_mejores_tiempos[0];
	[System.NonSerialized] public static string boton_salir = array_boton_salir[0];
	
	/// <summary>
	/// The assignment copies only the string reference. The field and the array slot point at the
	/// same immutable string object, so no text is duplicated, and replacing the array slot later
	/// does not change the field.
	/// </summary>
	[System.NonSerialized] public static string boton_continuar = array_boton_continuar[0];
	[System.NonSerialized] public static string boton_finalizar_vuelta_rapida = array_boton_finalizar_vuelta_rapida[0];
	[System.NonSerialized] public static string boton_menu_principal = array_boton_menu_principal[0];
	/// <summary>
	/// Here boton_atras sits after boton_menu_principal, while in EstablecerIdioma it is assigned
	/// after boton_abandonar. Order inside each list only affects which fields are already switched
	/// if an assignment throws partway.
	/// </summary>
	[System.NonSerialized] public static string boton_atras = array_boton_atras[0];
	[System.NonSerialized] public static string boton_guardar_tiempo_vuelta = array_boton_guardar_tiempo_vuelta[0];
	[System.NonSerialized] public static string boton_ver_ranking_circuito = array_boton_ver_ranking_circuito[0];
	[System.NonSerialized] public static string boton_abandonar = array_boton_abandonar[0];
	// ==============  Escenas de configuracion coche =============
	[System.NonSerialized] public static string boton_mejoras_motor = array_boton_mejoras_motor[0];
	/// <summary>
	/// The two-line improvement button fields start with the Spanish labels, such as
	/// "Mejoras\nTransmision", and keep the embedded break when read.
	/// </summary>
	[System.NonSerialized] public static string boton_mejoras_transmision = array_boton_mejoras_transmision[0];
	[System.NonSerialized] public static string boton_mejoras_neumaticos = array_boton_mejoras_neumaticos[0];
	[System.NonSerialized] public static string boton_mejoras_suspension = array_boton_mejoras_suspension[0];
	[System.NonSerialized] public static string boton_mejoras_aerodinamica = array_boton_mejoras_aerodinamica[0];
	[System.NonSerialized] public static string boton_reglajes_caja_cambios = array_boton_reglajes_caja_cambios[0];
	[System.NonSerialized] public static string boton_ajustes_frenos = array_boton_ajustes_frenos[0];
	[System.NonSerialized] public static string boton_ajustes_suspension = array_boton_ajustes_suspension[0];
	[System.NonSerialized] public static string boton_mantenimiento = array_boton_mantenimiento[0];
	
	/// <summary>
	/// The info field block mirrors the array block in the same order, 26 fields from
	/// info_personalizar_configuracion_caja_cambios to agarre, and EstablecerIdioma reassigns the
	/// same 26 in the same order.
	/// </summary>
	[System.NonSerialized] public static string info_personalizar_configuracion_caja_cambios = array_info_personalizar_configuracion_caja_cambios[0];
	[System.NonSerialized] public static string info_personalizar_configuracion_suspension = array_info_personalizar_configuracion_suspension[0];
	[System.NonSerialized] public static string info_personalizar_configuracion_frenos = array_info_personalizar_configuracion_frenos[0];
	[System.NonSerialized] public static string info_reglajes_caja_cambios = array_info_reglajes_caja_cambios[0];
	[System.NonSerialized] public static string info_cambio_de_marcha = array_info_cambio_de_marcha[0];
	[System.NonSerialized] public static string info_ajustes_suspension = array_info_ajustes_suspension[0];
	[System.NonSerialized] public static string info_altura_suspension_delantera = array_info_altura_suspension_delantera[0];
	[System.NonSerialized] public static string info_altura_suspension_trasera = array_info_altura_suspension_trasera[0];
	[System.NonSerialized] public static string info_dureza_suspension_delantera = array_info_dureza_suspension_delantera[0];
	[System.NonSerialized] public static string info_dureza_suspension_trasera = array_info_dureza_suspension_trasera[0];
	[System.NonSerialized] public static string info_angulo_caida_suspension_delantera = array_info_angulo_caida_suspension_delantera[0];
	[System.NonSerialized] public static string info_angulo_caida_suspension_trasera = array_info_angulo_caida_suspension_trasera[0];
	[System.NonSerialized] public static string info_ajustes_frenos = array_info_ajustes_frenos[0];
	[System.NonSerialized] public static string info_presion_frenos_delanteros = array_info_presion_frenos_delanteros[0];
	[System.NonSerialized] public static string info_presion_frenos_traseros = array_info_presion_frenos_traseros[0];
	[System.NonSerialized] public static string info_presion_general_frenos = array_info_presion_general_frenos[0];
	[System.NonSerialized] public static string info_mantenimiento_del_vehiculo = array_info_mantenimiento_del_vehiculo[0];
	[System.NonSerialized] public static string info_detallada_mantenimiento_del_vehiculo = array_info_detallada_mantenimiento_del_vehiculo[0];
	[System.NonSerialized] public static string info_estado_motor = array_info_estado_motor[0];
	[System.NonSerialized] public static string info_estado_suspension = array_info_estado_suspension[0];
	[System.NonSerialized] public static string info_estado_frenos = array_info_estado_frenos[0];
	[System.NonSerialized] public static string info_estado_carroceria = array_info_estado_carroceria[0];
	[System.NonSerialized] public static string info_estado_aceite = array_info_estado_aceite[0];
	/// <summary>
	/// velocidad_maxima, aceleracion and agarre belong to the info block above even though their
	/// names lack the info_ prefix.
	/// </summary>
	[System.NonSerialized] public static string velocidad_maxima = array_velocidad_maxima[0];
	[System.NonSerialized] public static string aceleracion = array_aceleracion[0];
	[System.NonSerialized] public static string agarre = array_agarre[0];
	
	
	/// <summary>
	/// The 25 title fields follow with the same category and number order as their arrays. Each
	/// reads index 0 here and is overwritten by index in EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string titulo_mejora_motor_0 = array_titulo_mejora_motor_0[0];
	[System.NonSerialized] public static string titulo_mejora_motor_1 = array_titulo_mejora_motor_1[0];
	[System.NonSerialized] public static string titulo_mejora_motor_2 = array_titulo_mejora_motor_2[0];
	[System.NonSerialized] public static string titulo_mejora_motor_3 = array_titulo_mejora_motor_3[0];
	[System.NonSerialized] public static string titulo_mejora_motor_4 = array_titulo_mejora_motor_4[0];
	
	[System.NonSerialized] public static string titulo_mejora_transmision_0 = array_titulo_mejora_transmision_0[0];
	[System.NonSerialized] public static string titulo_mejora_transmision_1 = array_titulo_mejora_transmision_1[0];
	[System.NonSerialized] public static string titulo_mejora_transmision_2 = array_titulo_mejora_transmision_2[0];
	[System.NonSerialized] public static string titulo_mejora_transmision_3 = array_titulo_mejora_transmision_3[0];
	[System.NonSerialized] public static string titulo_mejora_transmision_4 = array_titulo_mejora_transmision_4[0];
	
	[System.NonSerialized] public static string titulo_mejora_neumaticos_0 = array_titulo_mejora_neumaticos_0[0];
	[System.NonSerialized] public static string titulo_mejora_neumaticos_1 = array_titulo_mejora_neumaticos_1[0];
	[System.NonSerialized] public static string titulo_mejora_neumaticos_2 = array_titulo_mejora_neumaticos_2[0];
	[System.NonSerialized] public static string titulo_mejora_neumaticos_3 = array_titulo_mejora_neumaticos_3[0];
	[System.NonSerialized] public static string titulo_mejora_neumaticos_4 = array_titulo_mejora_neumaticos_4[0];
	
	[System.NonSerialized] public static string titulo_mejora_suspension_0 = array_titulo_mejora_suspension_0[0];
	[System.NonSerialized] public static string titulo_mejora_suspension_1 = array_titulo_mejora_suspension_1[0];
	[System.NonSerialized] public static string titulo_mejora_suspension_2 = array_titulo_mejora_suspension_2[0];
	[System.NonSerialized] public static string titulo_mejora_suspension_3 = array_titulo_mejora_suspension_3[0];
	[System.NonSerialized] public static string titulo_mejora_suspension_4 = array_titulo_mejora_suspension_4[0];
	
	[System.NonSerialized] public static string titulo_mejora_aerodinamica_0 = array_titulo_mejora_aerodinamica_0[0];
	[System.NonSerialized] public static string titulo_mejora_aerodinamica_1 = array_titulo_mejora_aerodinamica_1[0];
	[System.NonSerialized] public static string titulo_mejora_aerodinamica_2 = array_titulo_mejora_aerodinamica_2[0];
	[System.NonSerialized] public static string titulo_mejora_aerodinamica_3 = array_titulo_mejora_aerodinamica_3[0];
	[System.NonSerialized] public static string titulo_mejora_aerodinamica_4 = array_titulo_mejora_aerodinamica_4[0];
	
	/// <summary>
	/// The 25 description fields start identical within each category, because their arrays hold
	/// identical texts.
	/// </summary>
	[System.NonSerialized] public static string descripcion_mejora_motor_0 = array_descripcion_mejora_motor_0[0];
	[System.NonSerialized] public static string descripcion_mejora_motor_1 = array_descripcion_mejora_motor_1[0];
	[System.NonSerialized] public static string descripcion_mejora_motor_2 = array_descripcion_mejora_motor_2[0];
	[System.NonSerialized] public static string descripcion_mejora_motor_3 = array_descripcion_mejora_motor_3[0];
	[System.NonSerialized] public static string descripcion_mejora_motor_4 = array_descripcion_mejora_motor_4[0];
	
	[System.NonSerialized] public static string descripcion_mejora_transmision_0 = array_descripcion_mejora_transmision_0[0];
	[System.NonSerialized] public static string descripcion_mejora_transmision_1 = array_descripcion_mejora_transmision_1[0];
	[System.NonSerialized] public static string descripcion_mejora_transmision_2 = array_descripcion_mejora_transmision_2[0];
	[System.NonSerialized] public static string descripcion_mejora_transmision_3 = array_descripcion_mejora_transmision_3[0];
	[System.NonSerialized] public static string descripcion_mejora_transmision_4 = array_descripcion_mejora_transmision_4[0];
	
	[System.NonSerialized] public static string descripcion_mejora_neumaticos_0 = array_descripcion_mejora_neumaticos_0[0];
	[System.NonSerialized] public static string descripcion_mejora_neumaticos_1 = array_descripcion_mejora_neumaticos_1[0];
	[System.NonSerialized] public static string descripcion_mejora_neumaticos_2 = array_descripcion_mejora_neumaticos_2[0];
	[System.NonSerialized] public static string descripcion_mejora_neumaticos_3 = array_descripcion_mejora_neumaticos_3[0];
	[System.NonSerialized] public static string descripcion_mejora_neumaticos_4 = array_descripcion_mejora_neumaticos_4[0];
	
	[System.NonSerialized] public static string descripcion_mejora_suspension_0 = array_descripcion_mejora_suspension_0[0];
	[System.NonSerialized] public static string descripcion_mejora_suspension_1 = array_descripcion_mejora_suspension_1[0];
	[System.NonSerialized] public static string descripcion_mejora_suspension_2 = array_descripcion_mejora_suspension_2[0];
	[System.NonSerialized] public static string descripcion_mejora_suspension_3 = array_descripcion_mejora_suspension_3[0];
	[System.NonSerialized] public static string descripcion_mejora_suspension_4 = array_descripcion_mejora_suspension_4[0];
	
	[System.NonSerialized] public static string descripcion_mejora_aerodinamica_0 = array_descripcion_mejora_aerodinamica_0[0];
	[System.NonSerialized] public static string descripcion_mejora_aerodinamica_1 = array_descripcion_mejora_aerodinamica_1[0];
	[System.NonSerialized] public static string descripcion_mejora_aerodinamica_2 = array_descripcion_mejora_aerodinamica_2[0];
	[System.NonSerialized] public static string descripcion_mejora_aerodinamica_3 = array_descripcion_mejora_aerodinamica_3[0];
	[System.NonSerialized] public static string descripcion_mejora_aerodinamica_4 = array_descripcion_mejora_aerodinamica_4[0];
	
	/// <summary>
	/// This field name keeps the texto_ prefix of its array, array_texto_boton_aplicar_mejora.
	/// </summary>
	[System.NonSerialized] public static string texto_boton_aplicar_mejora = array_texto_boton_aplicar_mejora[0];
	// ============ GP_IA -> Escenas estrategia carrera ==============
	[System.NonSerialized] public static string titulo_configuracion_seleccionada = array_titulo_configuracion_selecciona[0];
	/// <summary>
	/// These strategy title fields start in Spanish and upper case. The English titles replace them
	/// only through EstablecerIdioma(1).
	/// </summary>
	[System.NonSerialized] public static string titulo_seleccion_neumaticos_proxima_parada = array_titulo_seleccion_neumaticos_proxima_parada[0];
	[System.NonSerialized] public static string titulo_seleccion_reglajes_transmision = array_titulo_seleccion_reglajes_transmision[0];
	[System.NonSerialized] public static string titulo_seleccion_mapa_motor = array_titulo_seleccion_mapa_motor[0];
	[System.NonSerialized] public static string titulo_neumaticos_seleccionados_inicio_carrera = array_titulo_neumaticos_seleccionados_inicio_carrera[0];
	
	/// <summary>
	/// The engine map and transmission button fields keep the two-line texts with their embedded
	/// break. boton_estrategia closes this group.
	/// </summary>
	[System.NonSerialized] public static string boton_mapa_motor_conservador = array_boton_mapa_motor_conservador[0];
	[System.NonSerialized] public static string boton_mapa_motor_equilibrado = array_boton_mapa_motor_equilibrado[0];
	[System.NonSerialized] public static string boton_mapa_motor_agresivo = array_boton_mapa_motor_agresivo[0];
	[System.NonSerialized] public static string boton_reglajes_transmision_rectas = array_boton_reglajes_transmision_rectas[0];
	[System.NonSerialized] public static string boton_reglajes_transmision_equilibrado = array_boton_reglajes_transmision_equilibrado[0];
	[System.NonSerialized] public static string boton_reglajes_transmision_curvas = array_boton_reglajes_transmision_curvas[0];
	[System.NonSerialized] public static string boton_estrategia = array_boton_estrategia[0];
	
	/// <summary>
	/// The six tyre button fields each hold a four-line text from the start, in Spanish until the
	/// language is switched.
	/// </summary>
	[System.NonSerialized] public static string boton_neumaticos_super_blandos = array_boton_neumaticos_super_blandos[0];
	[System.NonSerialized] public static string boton_neumaticos_blandos = array_boton_neumaticos_blandos[0];
	[System.NonSerialized] public static string boton_neumaticos_medios = array_boton_neumaticos_medios[0];
	[System.NonSerialized] public static string boton_neumaticos_duros = array_boton_neumaticos_duros[0];
	[System.NonSerialized] public static string boton_neumaticos_lluvia_intermedios = array_boton_neumaticos_lluvia_intermedios[0];
	[System.NonSerialized] public static string boton_neumaticos_lluvia_extrema = array_boton_neumaticos_lluvia_extrema[0];
	
	/// <summary>
	/// titulo_mapa_motor, titulo_reglajes and titulo_neumaticos include their trailing colon and
	/// space. The six info option fields after them hold the single option words.
	/// </summary>
	[System.NonSerialized] public static string titulo_mapa_motor = array_titulo_mapa_motor[0];
	[System.NonSerialized] public static string titulo_reglajes = array_titulo_reglajes[0];
	[System.NonSerialized] public static string titulo_neumaticos = array_titulo_neumaticos[0];
	[System.NonSerialized] public static string info_mapa_motor_conservador = array_info_mapa_motor_conservador[0];
	[System.NonSerialized] public static string info_mapa_motor_equilibrado = array_info_mapa_motor_equilibrado[0];
	[System.NonSerialized] public static string info_mapa_motor_agresivo = array_info_mapa_motor_agresivo[0];
	[System.NonSerialized] public static string info_reglajes_transmision_rectas = array_info_reglajes_transmision_rectas[0];
	[System.NonSerialized] public static string info_reglajes_transmision_equilibrado = array_info_reglajes_transmision_equilibrado[0];
	[System.NonSerialized] public static string info_reglajes_transmision_curvas = array_info_reglajes_transmision_curvas[0];
	
	/// <summary>
	/// These are the two weather-condition fields. The first is two lines and the second a single
	/// word, in both languages.
	/// </summary>
	[System.NonSerialized] public static string info_condiciones_climaticas_actuales = array_info_condiciones_climaticas_actuales[0];
	[System.NonSerialized] public static string info_condiciones_climaticas_futuras = array_info_condiciones_climaticas_futuras[0];
	
	/// <summary>
	/// The short tyre name fields begin with the Spanish forms, three of which contain a line
	/// break.
	/// </summary>
	[System.NonSerialized] public static string info_neumaticos_super_blandos = array_info_neumaticos_super_blandos[0];
	[System.NonSerialized] public static string info_neumaticos_blandos = array_info_neumaticos_blandos[0];
	[System.NonSerialized] public static string info_neumaticos_medios = array_info_neumaticos_medios[0];
	[System.NonSerialized] public static string info_neumaticos_duros = array_info_neumaticos_duros[0];
	[System.NonSerialized] public static string info_neumaticos_lluvia_intermedios = array_info_neumaticos_lluvia_intermedios[0];
	[System.NonSerialized] public static string info_neumaticos_lluvia_extrema = array_info_neumaticos_lluvia_extrema[0];
	
	// =============== Popups notificacion ==================
	[System.NonSerialized] public static string boton_aceptar = array_boton_aceptar[0];
	
	// ================ Pantallita tiempos vuelta 
	[System.NonSerialized] public static string nombre = array_nombre[0];
	/// <summary>
	/// These are the lap-times fields. vueltas begins with a lower-case letter in both languages.
	/// </summary>
	[System.NonSerialized] public static string posicion = array_posicion[0];
	[System.NonSerialized] public static string tiempo_vuelta = array_tiempo_vuelta[0];
	[System.NonSerialized] public static string vueltas = array_vueltas[0];
	
	// ================= Escenas resumen carrera =============
	[System.NonSerialized] public static string dificultad_normal = array_dificultad_normal[0];
	/// <summary>
	/// The race summary and statistics fields run from dificultad_normal to marcha. This is 27
	/// fields, reassigned in the same order in EstablecerIdioma.
	/// </summary>
	[System.NonSerialized] public static string dificultad_dificil = array_dificultad_dificil[0];
	[System.NonSerialized] public static string derrape_fuera_pista_activado = array_derrape_fuera_pista_activado[0];
	[System.NonSerialized] public static string derrape_fuera_pista_desactivado = array_derrape_fuera_pista_desactivado[0];
	[System.NonSerialized] public static string ultima_vuelta = array_ultima_vuelta[0];
	[System.NonSerialized] public static string final_carrera = array_final_carrera[0];
	[System.NonSerialized] public static string penalizacion = array_penalizacion[0];
	[System.NonSerialized] public static string carreras_disputadas = array_carreras_disputadas[0];
	[System.NonSerialized] public static string campeonatos_ganados = array_campeonatos_ganados[0];
	[System.NonSerialized] public static string grandes_premios_ganados = array_grandes_premios_ganados[0];
	[System.NonSerialized] public static string segundos_puestos = array_segundos_puestos[0];
	[System.NonSerialized] public static string terceros_puestos = array_terceros_puestos[0];
	[System.NonSerialized] public static string abandonos = array_abandonos[0];
	[System.NonSerialized] public static string total_puntos_conseguidos = array_total_puntos_conseguidos[0];
	[System.NonSerialized] public static string media_puntos_carrera = array_media_puntos_carrera[0];
	[System.NonSerialized] public static string categoria_piloto = array_categoria_piloto[0];
	/// <summary>
	/// informacion_estadisticas holds the two-line formula text, Spanish until switched.
	/// </summary>
	[System.NonSerialized] public static string informacion_estadisticas = array_informacion_estadisticas[0];
	[System.NonSerialized] public static string informacion_listado_configuracion_parrilla = array_informacion_listado_configuracion_parrilla[0];
	[System.NonSerialized] public static string circuito = array_circuito[0];
	[System.NonSerialized] public static string cargando = array_cargando[0];
	[System.NonSerialized] public static string dinero = array_dinero[0];
	[System.NonSerialized] public static string dinero_ganado = array_dinero_ganado[0];
	[System.NonSerialized] public static string dinero_total = array_dinero_total[0];
	[System.NonSerialized] public static string puntos_conseguidos = array_puntos_conseguidos[0];
	[System.NonSerialized] public static string restaurar_configuracion = array_restaurar_configuracion[0];
	[System.NonSerialized] public static string ayuda_direccion = array_ayuda_direccion[0];
	[System.NonSerialized] public static string marcha = array_marcha[0]; 
	
	/// <summary>
	/// These are the 14 per-scene help text fields, each a multi-line string taken from its array.
	/// </summary>
	[System.NonSerialized] public static string informacion_escena_configuracion_monoplaza = array_informacion_escena_configuracion_monoplaza[0];
	[System.NonSerialized] public static string informacion_escena_configuracion_parrilla = array_informacion_escena_configuracion_parrilla[0];
	[System.NonSerialized] public static string informacion_escena_introducir_nombre_sesion = array_informacion_escena_introducir_nombre_sesion[0];
	[System.NonSerialized] public static string informacion_escena_listado_clasificacion = array_informacion_escena_listado_clasificacion[0];
	[System.NonSerialized] public static string informacion_escena_logros_y_estadisticas = array_informacion_escena_logros_y_estadisticas[0];
	[System.NonSerialized] public static string informacion_escena_resumen_gp = array_informacion_escena_resumen_gp[0];
	[System.NonSerialized] public static string informacion_escena_menu_circuitos = array_informacion_escena_menu_circuitos[0];
	[System.NonSerialized] public static string informacion_escena_precarga = array_informacion_escena_precarga[0];
	[System.NonSerialized] public static string informacion_escena_previa_partida = array_informacion_escena_previa_partida[0];
	[System.NonSerialized] public static string informacion_escena_mejoras_motor = array_informacion_escena_mejoras_motor[0];
	[System.NonSerialized] public static string informacion_escena_mejoras_transmision = array_informacion_escena_mejoras_transmision[0];
	[System.NonSerialized] public static string informacion_escena_mejoras_neumaticos = array_informacion_escena_mejoras_neumaticos[0];
	[System.NonSerialized] public static string informacion_escena_mejoras_suspension = array_informacion_escena_mejoras_suspension[0];
	[System.NonSerialized] public static string informacion_escena_mejoras_aerodinamica = array_informacion_escena_mejoras_aerodinamica[0];
	
	/// <summary>
	/// This is the final current-language field. Its Spanish text is in place as soon as the class
	/// is initialised.
	/// </summary>
	[System.NonSerialized] public static string informacion_dinero_insuficiente = array_informacion_dinero_insuficiente[0];
	
	/// <summary>
	/// Overwrites each current-language field with the entry at the given index of its array: 0
	/// gives Spanish and 1 gives English. The arrays themselves are left untouched. The parameter
	/// has the same name as the static indice_idioma, so inside the method that name always means
	/// the argument, and the static field keeps whatever value it held before. Calling twice with
	/// the same index leaves the same strings in place.
	/// </summary>
	public static void EstablecerIdioma (int indice_idioma) {
		
		// This first read also acts as the range check. An index other than 0 or 1 makes it throw
		// IndexOutOfRangeException before any field is written, so EstablecerIdioma(2) or
		// EstablecerIdioma(-1) leaves every field as it was.
		boton_nuevo_mundial = array_boton_nuevo_mundial[indice_idioma];
		boton_continuar_mundial = array_boton_continuar_mundial[indice_idioma];
		boton_clasificacion_mundial = array_boton_clasificacion_mundial[indice_idioma];
		boton_vuelta_rapida = array_boton_vuelta_rapida[indice_idioma];
		boton_ranking_mejores_tiempos = array_boton_ranking_mejores_tiempos[indice_idioma];
		boton_salir = array_boton_salir[indice_idioma];
		boton_continuar = array_boton_continuar[indice_idioma];
		boton_finalizar_vuelta_rapida = array_boton_finalizar_vuelta_rapida[indice_idioma];
		boton_menu_principal = array_boton_menu_principal[indice_idioma];
		boton_guardar_tiempo_vuelta = array_boton_guardar_tiempo_vuelta[indice_idioma];
		boton_ver_ranking_circuito = array_boton_ver_ranking_circuito[indice_idioma];
		boton_abandonar = array_boton_abandonar[indice_idioma];
		// boton_atras is assigned last in this block, which differs from its declaration order.
		// That only matters if a later array were short, since everything assigned above would
		// already have switched.
		boton_atras = array_boton_atras[indice_idioma];
		// ==============  Escenas de configuracion coche =============
		boton_mejoras_motor = array_boton_mejoras_motor[indice_idioma];
		// These improvement button assignments use the two-line arrays. The selected entry keeps
		// its "\n" and moves to the field unchanged.
		boton_mejoras_transmision = array_boton_mejoras_transmision[indice_idioma];
		boton_mejoras_neumaticos = array_boton_mejoras_neumaticos[indice_idioma];
		boton_mejoras_suspension = array_boton_mejoras_suspension[indice_idioma];
		boton_mejoras_aerodinamica = array_boton_mejoras_aerodinamica[indice_idioma];
		boton_reglajes_caja_cambios = array_boton_reglajes_caja_cambios[indice_idioma];
		boton_ajustes_frenos = array_boton_ajustes_frenos[indice_idioma];
		boton_ajustes_suspension = array_boton_ajustes_suspension[indice_idioma];
		boton_mantenimiento = array_boton_mantenimiento[indice_idioma];
		
		// The info block starts here: 26 assignments whose order matches the field declarations
		// exactly.
		info_personalizar_configuracion_caja_cambios = array_info_personalizar_configuracion_caja_cambios[indice_idioma];
		info_personalizar_configuracion_suspension = array_info_personalizar_configuracion_suspension[indice_idioma];
		info_personalizar_configuracion_frenos = array_info_personalizar_configuracion_frenos[indice_idioma];
		info_reglajes_caja_cambios = array_info_reglajes_caja_cambios[indice_idioma];
		info_cambio_de_marcha = array_info_cambio_de_marcha[indice_idioma];
		info_ajustes_suspension = array_info_ajustes_suspension[indice_idioma];
		info_altura_suspension_delantera = array_info_altura_suspension_delantera[indice_idioma];
		info_altura_suspension_trasera = array_info_altura_suspension_trasera[indice_idioma];
		info_dureza_suspension_delantera = array_info_dureza_suspension_delantera[indice_idioma];
		info_dureza_suspension_trasera = array_info_dureza_suspension_trasera[indice_idioma];
		info_angulo_caida_suspension_delantera = array_info_angulo_caida_suspension_delantera[indice_idioma];
		info_angulo_caida_suspension_trasera = array_info_angulo_caida_suspension_trasera[indice_idioma];
		info_ajustes_frenos = array_info_ajustes_frenos[indice_idioma];
		info_presion_frenos_delanteros = array_info_presion_frenos_delanteros[indice_idioma];
		info_presion_frenos_traseros = array_info_presion_frenos_traseros[indice_idioma];
		info_presion_general_frenos = array_info_presion_general_frenos[indice_idioma];
		info_mantenimiento_del_vehiculo = array_info_mantenimiento_del_vehiculo[indice_idioma];
		info_detallada_mantenimiento_del_vehiculo = array_info_detallada_mantenimiento_del_vehiculo[indice_idioma];
		info_estado_motor = array_info_estado_motor[indice_idioma];
		info_estado_suspension = array_info_estado_suspension[indice_idioma];
		info_estado_frenos = array_info_estado_frenos[indice_idioma];
		info_estado_carroceria = array_info_estado_carroceria[indice_idioma];
		info_estado_aceite = array_info_estado_aceite[indice_idioma];
		// These three assignments lack the info_ prefix but belong to this block. Removing one of
		// their arrays would break compilation here as well as at the field declaration.
		velocidad_maxima = array_velocidad_maxima[indice_idioma];
		aceleracion = array_aceleracion[indice_idioma];
		agarre = array_agarre[indice_idioma];
		
		// The title assignments run category by category, five per category, 25 in all. Adding a
		// sixth title to one category needs a new array, a new field and a new line here.
		titulo_mejora_motor_0 = array_titulo_mejora_motor_0[indice_idioma];
		titulo_mejora_motor_1 = array_titulo_mejora_motor_1[indice_idioma];
		titulo_mejora_motor_2 = array_titulo_mejora_motor_2[indice_idioma];
		titulo_mejora_motor_3 = array_titulo_mejora_motor_3[indice_idioma];
		titulo_mejora_motor_4 = array_titulo_mejora_motor_4[indice_idioma];
		
		titulo_mejora_transmision_0 = array_titulo_mejora_transmision_0[indice_idioma];
		titulo_mejora_transmision_1 = array_titulo_mejora_transmision_1[indice_idioma];
		titulo_mejora_transmision_2 = array_titulo_mejora_transmision_2[indice_idioma];
		titulo_mejora_transmision_3 = array_titulo_mejora_transmision_3[indice_idioma];
		titulo_mejora_transmision_4 = array_titulo_mejora_transmision_4[indice_idioma];
		
		titulo_mejora_neumaticos_0 = array_titulo_mejora_neumaticos_0[indice_idioma];
		titulo_mejora_neumaticos_1 = array_titulo_mejora_neumaticos_1[indice_idioma];
		titulo_mejora_neumaticos_2 = array_titulo_mejora_neumaticos_2[indice_idioma];
		titulo_mejora_neumaticos_3 = array_titulo_mejora_neumaticos_3[indice_idioma];
		titulo_mejora_neumaticos_4 = array_titulo_mejora_neumaticos_4[indice_idioma];
		
		titulo_mejora_suspension_0 = array_titulo_mejora_suspension_0[indice_idioma];
		titulo_mejora_suspension_1 = array_titulo_mejora_suspension_1[indice_idioma];
		titulo_mejora_suspension_2 = array_titulo_mejora_suspension_2[indice_idioma];
		titulo_mejora_suspension_3 = array_titulo_mejora_suspension_3[indice_idioma];
		titulo_mejora_suspension_4 = array_titulo_mejora_suspension_4[indice_idioma];
		
		titulo_mejora_aerodinamica_0 = array_titulo_mejora_aerodinamica_0[indice_idioma];
		titulo_mejora_aerodinamica_1 = array_titulo_mejora_aerodinamica_1[indice_idioma];
		titulo_mejora_aerodinamica_2 = array_titulo_mejora_aerodinamica_2[indice_idioma];
		titulo_mejora_aerodinamica_3 = array_titulo_mejora_aerodinamica_3[indice_idioma];
		titulo_mejora_aerodinamica_4 = array_titulo_mejora_aerodinamica_4[indice_idioma];
		
		// These are the 25 description assignments. Because each category's five arrays share one
		// text, all five fields of a category read the same after this block for either index.
		descripcion_mejora_motor_0 = array_descripcion_mejora_motor_0[indice_idioma];
		descripcion_mejora_motor_1 = array_descripcion_mejora_motor_1[indice_idioma];
		descripcion_mejora_motor_2 = array_descripcion_mejora_motor_2[indice_idioma];
		descripcion_mejora_motor_3 = array_descripcion_mejora_motor_3[indice_idioma];
		descripcion_mejora_motor_4 = array_descripcion_mejora_motor_4[indice_idioma];
		
		descripcion_mejora_transmision_0 = array_descripcion_mejora_transmision_0[indice_idioma];
		descripcion_mejora_transmision_1 = array_descripcion_mejora_transmision_1[indice_idioma];
		descripcion_mejora_transmision_2 = array_descripcion_mejora_transmision_2[indice_idioma];
		descripcion_mejora_transmision_3 = array_descripcion_mejora_transmision_3[indice_idioma];
		descripcion_mejora_transmision_4 = array_descripcion_mejora_transmision_4[indice_idioma];
		
		descripcion_mejora_neumaticos_0 = array_descripcion_mejora_neumaticos_0[indice_idioma];
		descripcion_mejora_neumaticos_1 = array_descripcion_mejora_neumaticos_1[indice_idioma];
		descripcion_mejora_neumaticos_2 = array_descripcion_mejora_neumaticos_2[indice_idioma];
		descripcion_mejora_neumaticos_3 = array_descripcion_mejora_neumaticos_3[indice_idioma];
		descripcion_mejora_neumaticos_4 = array_descripcion_mejora_neumaticos_4[indice_idioma];
		
		descripcion_mejora_suspension_0 = array_descripcion_mejora_suspension_0[indice_idioma];
		descripcion_mejora_suspension_1 = array_descripcion_mejora_suspension_1[indice_idioma];
		descripcion_mejora_suspension_2 = array_descripcion_mejora_suspension_2[indice_idioma];
		descripcion_mejora_suspension_3 = array_descripcion_mejora_suspension_3[indice_idioma];
		descripcion_mejora_suspension_4 = array_descripcion_mejora_suspension_4[indice_idioma];
		
		descripcion_mejora_aerodinamica_0 = array_descripcion_mejora_aerodinamica_0[indice_idioma];
		descripcion_mejora_aerodinamica_1 = array_descripcion_mejora_aerodinamica_1[indice_idioma];
		descripcion_mejora_aerodinamica_2 = array_descripcion_mejora_aerodinamica_2[indice_idioma];
		descripcion_mejora_aerodinamica_3 = array_descripcion_mejora_aerodinamica_3[indice_idioma];
		descripcion_mejora_aerodinamica_4 = array_descripcion_mejora_aerodinamica_4[indice_idioma];
		
		// This single assignment for the apply-improvement button sits between the description
		// block and the strategy block.
		texto_boton_aplicar_mejora = array_texto_boton_aplicar_mejora[indice_idioma];
		// ============ GP_IA -> Escenas estrategia carrera ==============
		titulo_configuracion_seleccionada = array_titulo_configuracion_selecciona[indice_idioma];
		titulo_seleccion_neumaticos_proxima_parada = array_titulo_seleccion_neumaticos_proxima_parada[indice_idioma];
		titulo_seleccion_reglajes_transmision = array_titulo_seleccion_reglajes_transmision[indice_idioma];
		titulo_seleccion_mapa_motor = array_titulo_seleccion_mapa_motor[indice_idioma];
		titulo_neumaticos_seleccionados_inicio_carrera = array_titulo_neumaticos_seleccionados_inicio_carrera[indice_idioma];
		
		// These are the engine map and transmission button assignments, followed by
		// boton_estrategia. Each takes the two-line entry for the given index.
		boton_mapa_motor_conservador = array_boton_mapa_motor_conservador[indice_idioma];
		boton_mapa_motor_equilibrado = array_boton_mapa_motor_equilibrado[indice_idioma];
		boton_mapa_motor_agresivo = array_boton_mapa_motor_agresivo[indice_idioma];
		boton_reglajes_transmision_rectas = array_boton_reglajes_transmision_rectas[indice_idioma];
		boton_reglajes_transmision_equilibrado = array_boton_reglajes_transmision_equilibrado[indice_idioma];
		boton_reglajes_transmision_curvas = array_boton_reglajes_transmision_curvas[indice_idioma];
		boton_estrategia = array_boton_estrategia[indice_idioma];
		
		// These are the six tyre button assignments. Each selected entry is a four-line text
		// whatever index is chosen.
		boton_neumaticos_super_blandos = array_boton_neumaticos_super_blandos[indice_idioma];
		boton_neumaticos_blandos = array_boton_neumaticos_blandos[indice_idioma];
		boton_neumaticos_medios = array_boton_neumaticos_medios[indice_idioma];
		boton_neumaticos_duros = array_boton_neumaticos_duros[indice_idioma];
		boton_neumaticos_lluvia_intermedios = array_boton_neumaticos_lluvia_intermedios[indice_idioma];
		boton_neumaticos_lluvia_extrema = array_boton_neumaticos_lluvia_extrema[indice_idioma];
		
		// Titles and short option names are assigned together. The option words equal the second
		// lines of the buttons assigned just above, for the same index.
		titulo_mapa_motor = array_titulo_mapa_motor[indice_idioma];
		titulo_reglajes = array_titulo_reglajes[indice_idioma];
		titulo_neumaticos = array_titulo_neumaticos[indice_idioma];
		info_mapa_motor_conservador = array_info_mapa_motor_conservador[indice_idioma];
		info_mapa_motor_equilibrado = array_info_mapa_motor_equilibrado[indice_idioma];
		info_mapa_motor_agresivo = array_info_mapa_motor_agresivo[indice_idioma];
		info_reglajes_transmision_rectas = array_info_reglajes_transmision_rectas[indice_idioma];
		info_reglajes_transmision_equilibrado = array_info_reglajes_transmision_equilibrado[indice_idioma];
		info_reglajes_transmision_curvas = array_info_reglajes_transmision_curvas[indice_idioma];
		
		// These are the two weather-condition assignments, the second of which is the single-word
		// label.
		info_condiciones_climaticas_actuales = array_info_condiciones_climaticas_actuales[indice_idioma];
		info_condiciones_climaticas_futuras = array_info_condiciones_climaticas_futuras[indice_idioma];
		
		// These are the short tyre name assignments. The super-soft entry contains a break in both
		// languages, and the rain entries contain breaks only in Spanish.
		info_neumaticos_super_blandos = array_info_neumaticos_super_blandos[indice_idioma];
		info_neumaticos_blandos = array_info_neumaticos_blandos[indice_idioma];
		info_neumaticos_medios = array_info_neumaticos_medios[indice_idioma];
		info_neumaticos_duros = array_info_neumaticos_duros[indice_idioma];
		info_neumaticos_lluvia_intermedios = array_info_neumaticos_lluvia_intermedios[indice_idioma];
		info_neumaticos_lluvia_extrema = array_info_neumaticos_lluvia_extrema[indice_idioma];
		
		// =============== Popups notificacion ==================
		boton_aceptar = array_boton_aceptar[indice_idioma];
		
		// ================ Pantallita tiempos vuelta 
		nombre = array_nombre[indice_idioma];
		// These are the lap-times assignments. Each switches independently, with no link to the
		// ranking button fields assigned earlier.
		posicion = array_posicion[indice_idioma];
		tiempo_vuelta = array_tiempo_vuelta[indice_idioma];
		vueltas = array_vueltas[indice_idioma];
		
		// ================= Escenas resumen carrera =============
		dificultad_normal = array_dificultad_normal[indice_idioma];
		// These are the race summary and statistics assignments in declaration order. The colon
		// and spacing written into each entry arrive in the field unchanged.
		dificultad_dificil = array_dificultad_dificil[indice_idioma];
		derrape_fuera_pista_activado = array_derrape_fuera_pista_activado[indice_idioma];
		derrape_fuera_pista_desactivado = array_derrape_fuera_pista_desactivado[indice_idioma];
		ultima_vuelta = array_ultima_vuelta[indice_idioma];
		final_carrera = array_final_carrera[indice_idioma];
		penalizacion = array_penalizacion[indice_idioma];
		carreras_disputadas = array_carreras_disputadas[indice_idioma];
		campeonatos_ganados = array_campeonatos_ganados[indice_idioma];
		grandes_premios_ganados = array_grandes_premios_ganados[indice_idioma];
		segundos_puestos = array_segundos_puestos[indice_idioma];
		terceros_puestos = array_terceros_puestos[indice_idioma];
		abandonos = array_abandonos[indice_idioma];
		total_puntos_conseguidos = array_total_puntos_conseguidos[indice_idioma];
		media_puntos_carrera = array_media_puntos_carrera[indice_idioma];
		categoria_piloto = array_categoria_piloto[indice_idioma];
		// This assigns the formula help text. The numbers it contains are displayed, not used in
		// any calculation here.
		informacion_estadisticas = array_informacion_estadisticas[indice_idioma];
		informacion_listado_configuracion_parrilla = array_informacion_listado_configuracion_parrilla[indice_idioma];
		circuito = array_circuito[indice_idioma];
		cargando = array_cargando[indice_idioma];
		dinero = array_dinero[indice_idioma];
		dinero_ganado = array_dinero_ganado[indice_idioma];
		dinero_total = array_dinero_total[indice_idioma];
		puntos_conseguidos = array_puntos_conseguidos[indice_idioma];
		restaurar_configuracion = array_restaurar_configuracion[indice_idioma];
		ayuda_direccion = array_ayuda_direccion[indice_idioma];
		marcha = array_marcha[indice_idioma]; 
		
		// These are the 14 help text assignments, each taking a multi-line entry whose break
		// positions depend on the language.
		informacion_escena_configuracion_monoplaza = array_informacion_escena_configuracion_monoplaza[indice_idioma];
		informacion_escena_configuracion_parrilla = array_informacion_escena_configuracion_parrilla[indice_idioma];
		informacion_escena_introducir_nombre_sesion = array_informacion_escena_introducir_nombre_sesion[indice_idioma];
		informacion_escena_listado_clasificacion = array_informacion_escena_listado_clasificacion[indice_idioma];
		informacion_escena_logros_y_estadisticas = array_informacion_escena_logros_y_estadisticas[indice_idioma];
		informacion_escena_resumen_gp = array_informacion_escena_resumen_gp[indice_idioma];
		informacion_escena_menu_circuitos = array_informacion_escena_menu_circuitos[indice_idioma];
		informacion_escena_precarga = array_informacion_escena_precarga[indice_idioma];
		informacion_escena_previa_partida = array_informacion_escena_previa_partida[indice_idioma];
		informacion_escena_mejoras_motor = array_informacion_escena_mejoras_motor[indice_idioma];
		informacion_escena_mejoras_transmision = array_informacion_escena_mejoras_transmision[indice_idioma];
		informacion_escena_mejoras_neumaticos = array_informacion_escena_mejoras_neumaticos[indice_idioma];
		informacion_escena_mejoras_suspension = array_informacion_escena_mejoras_suspension[indice_idioma];
		informacion_escena_mejoras_aerodinamica = array_informacion_escena_mejoras_aerodinamica[indice_idioma];
		
		// This is the last assignment. Once it completes, every current-language field holds the
		// entry at the given index, so readers see one consistent language.
		informacion_dinero_insuficiente = array_informacion_dinero_insuficiente[indice_idioma];
	}
}
