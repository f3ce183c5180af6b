using UnityEngine;
using System.Collections;

/// <summary>
/// Controller for the garage screen. Touch input works in two steps. A touch that begins on a
/// button only dims it and raises that button's flag. The action runs when a touch ends and the
/// release point is still over the same button. Body colour, the panels and the upgrade counters
/// are all driven from here.
/// </summary>
[System.Serializable]
public class LogicaEscenaDesarrolloCoche : MonoBehaviour {

//***VARIABLES PRIVADAS***/

private Material material_carroceria; //Variables necesarias para conseguir acceso a los materiales del player y cambiar su textura


 /// <summary>
 /// The index into this array is the value saved globally as the selected body colour. Reordering
 /// entries therefore changes which colour a saved index restores.
 /// </summary>
 public Texture2D[] array_texturas_monoplaza;

/// <summary>
/// Counts of unlocked upgrades per area, in the same order as the HUD texts.
/// </summary>
private int[] array_hud_numerico_mejoras; //Array donde se guarda el numero total de mejoras iguales que se pondran en el HUD numerico

 public GUIText[] array_guitex_hud_numerico_mejoras;

//Referencias a los botones de la escena 
 public GUITexture boton_menu_principal; 
 public GUITexture boton_continuar;
 public GUITexture boton_mantenimiento;
 public GUITexture boton_reglajes_caja_cambios;
 public GUITexture boton_ajustes_suspension;
 public GUITexture boton_ajustes_frenos;
    public GUITexture boton_cerrar_paneles_configuracion;
    public GUITexture boton_escena_mejoras_motor;
    public GUITexture boton_escena_mejoras_transmision;
    public GUITexture boton_escena_mejoras_neumaticos;
    public GUITexture boton_escena_mejoras_suspension;
    public GUITexture boton_escena_mejoras_aerodinamica;
    public GUITexture boton_cambio_color_flecha_derecha;
    public GUITexture boton_cambio_color_flecha_izquierda;
    public GUITexture icono_atencion_mantenimiento; //Para avisar si existe alguna revision de mantenimiento pendiente
    
    //Banderas booleanas para la seleccion de pulsacion en el boton
    private bool boton_menu_principal_pulsado;
    private bool boton_continuar_pulsado;
    private bool boton_mantenimiento_pulsado;
    private bool boton_cerrar_paneles_configuracion_pulsado;
    private bool boton_reglajes_caja_cambios_pulsado;
    private bool boton_ajustes_suspension_pulsado;
    private bool boton_ajustes_frenos_pulsado;
    private bool boton_escena_mejoras_motor_pulsado;
    private bool boton_escena_mejoras_transmision_pulsado;
    private bool boton_escena_mejoras_neumaticos_pulsado;
    private bool boton_escena_mejoras_suspension_pulsado;
    private bool boton_escena_mejoras_aerodinamica_pulsado;
    private bool boton_cambio_color_flecha_derecha_pulsado;
    private bool boton_cambio_color_flecha_izquierda_pulsado;

    //Referencias a los GUITexts de los botones pulsados
    public GUIText guitext_boton_cerrar_paneles_configuracion;
    public GUIText guitext_boton_menu_principal;
    public GUIText guitext_boton_continuar;

 public GameObject panel_mantenimiento; //Se despliega al pulsar el boton de "Mantenimiento"
 public GameObject panel_reglajes_caja_cambios; //Se despliega al pulsar el boton de "Reglajes caja cambios"
 public GameObject panel_ajustes_suspension; //Se despliega al pulsar el boton de "Ajustes suspension"
 public GameObject panel_ajustes_frenos; //Se despliega al pulsar el boton de "Ajustes frenos"
 public GameObject botones_mejoras_coche; //Se despliega junto con los paneles de mejoras del coche para que el jugador pueda escoger el grupo de mejoras en el que invertir sus monedas
 public GameObject botones_configuracion_coche;//Se despliega junto con los paneles de configuracion del coche cuando se pulsan los botones de mantenimiento, caja cambios, suspension y frenos
    public GameObject botones_cambio_color_carroceria;
    public GameObject hud_estado_coche;
    /// <summary>
    /// Kept between 0 and array_texturas_monoplaza.Length - 1 by the arrow handlers.
    /// </summary>
    private int contador_color_monoplaza_seleccionado;
    //------------------------

 public AudioSource sonido_desplazamiento_botones;
 public AudioSource sonido_boton;
    

    /*******************************/
    //***VARIABLES PRIVADAS***/
    private Vector2 input_position;
    /// <summary>
    /// Set once a scene load has been requested. It blocks further scene and panel presses.
    /// </summary>
    private bool cargando_escena;




 	public virtual void Start () {

        // Runs first, so the upgrade counts are on screen before the material and the warning icon
        // are set up.
        EstablecerHUDNumericoMejoras(); //Establecemos el HUD numerico de las mejoras

        // Resources.Load returns the shared material asset, not a per-renderer copy. Changing its
        // mainTexture therefore recolours every object that uses this material, which is how one
        // texture change repaints the whole car.
        material_carroceria = (Material) Resources.Load("MaterialesPlayer/MaterialCarroceriaPlayer",typeof(Material)); //Obtenemos al player el material la carroceria

        /*Comprobamos cual ha sido el ultimo color de carroceria seleccionado y llamamos al metodo EstablecerMateriales() para establecerlo (guardado en la variable global)*/
        contador_color_monoplaza_seleccionado = VariablesGlobales.GetTexturaCarroceriaSeleccionado();
        EstablecerMateriales(VariablesGlobales.GetTexturaCarroceriaSeleccionado());

        //Comprobamos que existe alguna revision del mantenimiento para activar el icono que avisa al jugador
        if (VariablesGlobales.GetEstadoMantenimiento(0) < 100)
        {
            icono_atencion_mantenimiento.gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Presses are recorded before releases in the same frame. A touch that begins and ends within
    /// one frame is marked in the first loop and resolved in the second.
    /// </summary>
    public virtual void Update()
    {

        // Press pass. Only touches in the Began phase are handled. The else-if chain means one
        // touch marks at most one button, the first one in this order whose area contains the
        // point.
        for (int i = 0; i < Input.touchCount; ++i)
        {
            if (Input.GetTouch(i).phase == TouchPhase.Began)
            {
                this.input_position = Input.GetTouch(i).position;

                //Si el boton de "Menu principal" es pulsado y no se esta cargando otra escena
                if (this.boton_menu_principal.HitTest(this.input_position) && cargando_escena == false && this.boton_menu_principal.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_menu_principal_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_menu_principal.color;
                    color_nuevo.a = opacidad;
                    boton_menu_principal.color = color_nuevo;
                }
                //Si el boton de "Continuar" es pulsado y no se esta cargando otra escena
                else if (this.boton_continuar.HitTest(this.input_position) && cargando_escena == false && this.boton_continuar.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_continuar_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_continuar.color;
                    color_nuevo.a = opacidad;
                    boton_continuar.color = color_nuevo;
                }

                   //Si el boton de "Mantenimiento" es pulsado y no se esta cargando otra escena
                else if (this.boton_mantenimiento.HitTest(this.input_position) && cargando_escena == false && this.boton_mantenimiento.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_mantenimiento_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_mantenimiento.color;
                    color_nuevo.a = opacidad;
                    boton_mantenimiento.color = color_nuevo;
                }

                //Si el boton de "Cerrar y volver a vista general del coche" de cualquiera de los paneles es pulsado y no se esta cargando otra escena
                else if (this.boton_cerrar_paneles_configuracion.HitTest(this.input_position) && cargando_escena == false && this.boton_cerrar_paneles_configuracion.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_cerrar_paneles_configuracion_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_cerrar_paneles_configuracion.color;
                    color_nuevo.a = opacidad;
                    boton_cerrar_paneles_configuracion.color = color_nuevo;
                }

                //Si el boton de "Reglajes de la caja de cambios" es pulsado y no se esta cargando otra escena
                else if (this.boton_reglajes_caja_cambios.HitTest(this.input_position) && cargando_escena == false && this.boton_reglajes_caja_cambios.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_reglajes_caja_cambios_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_reglajes_caja_cambios.color;
                    color_nuevo.a = opacidad;
                    boton_reglajes_caja_cambios.color = color_nuevo;
                }

                    //Si el boton de "Ajustes de la suspension" es pulsado y no se esta cargando otra escena
                else if (this.boton_ajustes_suspension.HitTest(this.input_position) && cargando_escena == false && this.boton_ajustes_suspension.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_ajustes_suspension_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_ajustes_suspension.color;
                    color_nuevo.a = opacidad;
                    boton_ajustes_suspension.color = color_nuevo;
                }

                    //Si el boton de "Ajustes de frenos" es pulsado y no se esta cargando otra escena
                else if (this.boton_ajustes_frenos.HitTest(this.input_position) && cargando_escena == false && this.boton_ajustes_frenos.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_ajustes_frenos_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_ajustes_frenos.color;
                    color_nuevo.a = opacidad;
                    boton_ajustes_frenos.color = color_nuevo;
                }

                    //Si el boton "Ir al area de mejoras de motor" es pulsado y no se esta cargando otra escena
                else if (this.boton_escena_mejoras_motor.HitTest(this.input_position) && cargando_escena == false && this.boton_escena_mejoras_motor.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_escena_mejoras_motor_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_escena_mejoras_motor.color;
                    color_nuevo.a = opacidad;
                    boton_escena_mejoras_motor.color = color_nuevo;
                }

                    //Si el boton "Ir al area de mejoras de transmision" es pulsado y no se esta cargando otra escena
                else if (this.boton_escena_mejoras_transmision.HitTest(this.input_position) && cargando_escena == false && this.boton_escena_mejoras_transmision.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_escena_mejoras_transmision_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_escena_mejoras_transmision.color;
                    color_nuevo.a = opacidad;
                    boton_escena_mejoras_transmision.color = color_nuevo;
                }

                    //Si el boton "Ir al area de mejoras de neumaticos" es pulsado y no se esta cargando otra escena
                else if (this.boton_escena_mejoras_neumaticos.HitTest(this.input_position) && cargando_escena == false && this.boton_escena_mejoras_neumaticos.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_escena_mejoras_neumaticos_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_escena_mejoras_neumaticos.color;
                    color_nuevo.a = opacidad;
                    boton_escena_mejoras_neumaticos.color = color_nuevo;
                }

                    //Si el boton "Ir al area de mejoras de suspension" es pulsado y no se esta cargando otra escena
                else if (this.boton_escena_mejoras_suspension.HitTest(this.input_position) && cargando_escena == false && this.boton_escena_mejoras_suspension.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_escena_mejoras_suspension_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_escena_mejoras_suspension.color;
                    color_nuevo.a = opacidad;
                    boton_escena_mejoras_suspension.color = color_nuevo;
                }

                    //Si el boton "Ir al area de mejoras de aerodinamica" es pulsado y no se esta cargando otra escena
                else if (this.boton_escena_mejoras_aerodinamica.HitTest(this.input_position) && cargando_escena == false && this.boton_escena_mejoras_aerodinamica.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_escena_mejoras_aerodinamica_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_escena_mejoras_aerodinamica.color;
                    color_nuevo.a = opacidad;
                    boton_escena_mejoras_aerodinamica.color = color_nuevo;
                }

                    //Si el boton "Flecha derecha" de cambio de color de la carroceria es pulsado
                else if (this.boton_cambio_color_flecha_derecha.HitTest(this.input_position) && this.boton_cambio_color_flecha_derecha.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_cambio_color_flecha_derecha_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_cambio_color_flecha_derecha.color;
                    color_nuevo.a = opacidad;
                    boton_cambio_color_flecha_derecha.color = color_nuevo;
                }

                    //Si el boton "Flecha izquierda" de cambio de color de la carroceria es pulsado
                else if (this.boton_cambio_color_flecha_izquierda.HitTest(this.input_position) && this.boton_cambio_color_flecha_izquierda.gameObject.activeInHierarchy)
                {
                    //Cambiamos el estado actual del boton a pulsado
                    boton_cambio_color_flecha_izquierda_pulsado = true;

                    //Disminuimos la opacidad del boton temporalmente para simular premulsacion del boton
                    float opacidad = 0.3f;
                    Color color_nuevo = boton_cambio_color_flecha_izquierda.color;
                    color_nuevo.a = opacidad;
                    boton_cambio_color_flecha_izquierda.color = color_nuevo;
                }

            }

        }
        
        // Runs between the press pass and the release pass. For every touch, in any phase, each
        // listed button that is not under that touch goes back to alpha 0.5. So a button dimmed at
        // touch start brightens again as soon as the finger slides off it. The two colour arrows
        // are not in this list, so they stay dimmed until release.
        ControlOnOverBotones();

        // Release pass. The point where the finger lifts decides whether the action fires, not the
        // point where it first touched. Because of the else-if chain, each Ended touch settles
        // only the first flag that is raised, in this order.
        for (int i = 0; i < Input.touchCount; ++i)
        {
            // Touches that are cancelled instead of ending are not handled in this pass. Their
            // button keeps its flag until a later touch ends.
            if (Input.GetTouch(i).phase == TouchPhase.Ended)
            {
                //Recogemos la posicion donde se ha soltado el boton y que es donde nos interesa obtener la escena, no donde se ha pulsado primeramente
                this.input_position = Input.GetTouch(i).position;

                //Si el dedo se ha pulsado sobre el boton de "Menu principal"
                if (boton_menu_principal_pulsado)
                {
                    // The action fires only if the release is still over the button. In both
                    // branches the flag is cleared and the alpha goes back to 0.5, so no button is
                    // left half-pressed.
                    if (this.boton_menu_principal.HitTest(this.input_position))
                    {
                        boton_menu_principal_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_menu_principal.color;
                        color_nuevo.a = opacidad;
                        boton_menu_principal.color = color_nuevo;
                        // Going back to the main menu passes through the intermediate interstitial
                        // scene rather than loading the menu directly.
                        StartCoroutine(CargarEscena("ESCENA_INTERMEDIA_INTERSTICIAL"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_menu_principal.color;
                        color_nuevo.a = opacidad;
                        boton_menu_principal.color = color_nuevo;
                        boton_menu_principal_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Continuar"
                else if (boton_continuar_pulsado)
                {
                    if (this.boton_continuar.HitTest(this.input_position))
                    {
                        boton_continuar_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_continuar.color;
                        color_nuevo.a = opacidad;
                        boton_continuar.color = color_nuevo;

                        //Si el modo de juego es el del campeonato del mundo, la escena a la que la escena de desarrollo continua es la escena de seleccion de la carrera en el campeonato (ESCENA_PRECARGA)
                        if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP") StartCoroutine(CargarEscena("ESCENA_PRECARGA"));

                        //Si el modo de juego es el correspondiente a un circuito, la escena de desarrollo continua al menu de circuitos, donde el jugador podra escoger el siguiente a correr
                        else
                        {
                            // The lap multiplier is put back to 0.5 before returning to the
                            // circuit menu. Otherwise the value of 1 left by the last race would
                            // carry into the next circuit chosen.
                            VariablesGlobales.multiplicador_vueltas = 0.5f; //Volvemos a poner el multiplicador de vueltas a 0.5 ya que si no se quedaria en 1, al ser esta la siguiente carrera en ser cargada despues de la escena intermedia
                            StartCoroutine(CargarEscena("MENU_CIRCUITOS"));
                        }

                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_continuar.color;
                        color_nuevo.a = opacidad;
                        boton_continuar.color = color_nuevo;
                        boton_continuar_pulsado = false;
                    }
                }
                
                //Si el dedo se ha pulsado sobre el boton de "Mantenimiento"
                else if (boton_mantenimiento_pulsado)
                {
                    if (this.boton_mantenimiento.HitTest(this.input_position))
                    {
                        boton_mantenimiento_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_mantenimiento.color;
                        color_nuevo.a = opacidad;
                        boton_mantenimiento.color = color_nuevo;

                        //Desplegamos el nuevo panel correspondiente al mantenimiento
                        panel_mantenimiento.SetActive(true);

                        ///Desactivamos los botones del resto de paneles
                        botones_mejoras_coche.SetActive(false);
                        botones_configuracion_coche.SetActive(false);
                        botones_cambio_color_carroceria.SetActive(false);

                        //Desactivacion de los botones que no son necesarios en este panel 
                        this.boton_menu_principal.gameObject.SetActive(false);
                        this.boton_continuar.gameObject.SetActive(false);
                        this.guitext_boton_menu_principal.gameObject.SetActive(false);
                        this.guitext_boton_continuar.gameObject.SetActive(false);

                        //Activacion del boton de "Cerrar y volver a vista general del coche" y su GUIText
                        this.boton_cerrar_paneles_configuracion.gameObject.SetActive(true);
                        this.guitext_boton_cerrar_paneles_configuracion.gameObject.SetActive(true);

                        // The status HUD is hidden while a panel is open and restored only by the
                        // close button.
                        hud_estado_coche.gameObject.SetActive(false);

                        ActivarSonidoBoton();
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_mantenimiento.color;
                        color_nuevo.a = opacidad;
                        boton_mantenimiento.color = color_nuevo;
                        boton_mantenimiento_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Reglajes caja cambios"
                else if (boton_reglajes_caja_cambios_pulsado)
                {
                    if (this.boton_reglajes_caja_cambios.HitTest(this.input_position))
                    {
                        boton_reglajes_caja_cambios_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_reglajes_caja_cambios.color;
                        color_nuevo.a = opacidad;
                        boton_reglajes_caja_cambios.color = color_nuevo;

                        //Desplegamos el nuevo panel correspondiente a los reglajes de la caja de cambios
                        panel_reglajes_caja_cambios.SetActive(true);

                        ///Desactivamos los botones del resto de paneles
                        botones_mejoras_coche.SetActive(false);
                        botones_configuracion_coche.SetActive(false);
                        botones_cambio_color_carroceria.SetActive(false);

                        //Desactivacion de los botones que no son necesarios en este panel 
                        this.boton_menu_principal.gameObject.SetActive(false);
                        this.boton_continuar.gameObject.SetActive(false);
                        this.guitext_boton_menu_principal.gameObject.SetActive(false);
                        this.guitext_boton_continuar.gameObject.SetActive(false);

                        //Activacion del boton de "Cerrar y volver a vista general del coche" y su GUIText
                        this.boton_cerrar_paneles_configuracion.gameObject.SetActive(true);
                        this.guitext_boton_cerrar_paneles_configuracion.gameObject.SetActive(true);

                        hud_estado_coche.gameObject.SetActive(false);

                        ActivarSonidoBoton();
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_reglajes_caja_cambios.color;
                        color_nuevo.a = opacidad;
                        boton_reglajes_caja_cambios.color = color_nuevo;
                        boton_reglajes_caja_cambios_pulsado = false;
                    }
                }
                //Si el dedo se ha pulsado sobre el boton de "Ajustes suspension"
                else if (boton_ajustes_suspension_pulsado)
                {
                    if (this.boton_ajustes_suspension.HitTest(this.input_position))
                    {
                        boton_ajustes_suspension_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_ajustes_suspension.color;
                        color_nuevo.a = opacidad;
                        boton_ajustes_suspension.color = color_nuevo;

                        //Desplegamos el nuevo panel correspondiente a los ajustes de la suspension
                        panel_ajustes_suspension.SetActive(true);

                        ///Desactivamos los botones del resto de paneles
                        botones_mejoras_coche.SetActive(false);
                        botones_configuracion_coche.SetActive(false);
                        botones_cambio_color_carroceria.SetActive(false);

                        //Desactivacion de los botones que no son necesarios en este panel 
                        this.boton_menu_principal.gameObject.SetActive(false);
                        this.boton_continuar.gameObject.SetActive(false);
                        this.guitext_boton_menu_principal.gameObject.SetActive(false);
                        this.guitext_boton_continuar.gameObject.SetActive(false);

                        //Activacion del boton de "Cerrar y volver a vista general del coche" y su GUIText
                        this.boton_cerrar_paneles_configuracion.gameObject.SetActive(true);
                        this.guitext_boton_cerrar_paneles_configuracion.gameObject.SetActive(true);

                        hud_estado_coche.gameObject.SetActive(false);

                        ActivarSonidoBoton();
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_ajustes_suspension.color;
                        color_nuevo.a = opacidad;
                        boton_ajustes_suspension.color = color_nuevo;
                        boton_ajustes_suspension_pulsado = false;
                    }
                }
                //Si el dedo se ha pulsado sobre el boton de "Ajustes frenos"
                else if (boton_ajustes_frenos_pulsado)
                {
                    if (this.boton_ajustes_frenos.HitTest(this.input_position))
                    {
                        boton_ajustes_frenos_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_ajustes_frenos.color;
                        color_nuevo.a = opacidad;
                        boton_ajustes_frenos.color = color_nuevo;

                        //Desplegamos el nuevo panel correspondiente a los ajustes de los frenos
                        panel_ajustes_frenos.SetActive(true);

                        ///Desactivamos los botones del resto de paneles
                        botones_mejoras_coche.SetActive(false);
                        botones_configuracion_coche.SetActive(false);
                        botones_cambio_color_carroceria.SetActive(false);

                        //Desactivacion de los botones que no son necesarios en este panel 
                        this.boton_menu_principal.gameObject.SetActive(false);
                        this.boton_continuar.gameObject.SetActive(false);
                        this.guitext_boton_menu_principal.gameObject.SetActive(false);
                        this.guitext_boton_continuar.gameObject.SetActive(false);

                        //Activacion del boton de "Cerrar y volver a vista general del coche" y su GUIText
                        this.boton_cerrar_paneles_configuracion.gameObject.SetActive(true);
                        this.guitext_boton_cerrar_paneles_configuracion.gameObject.SetActive(true);

                        hud_estado_coche.gameObject.SetActive(false);

                        ActivarSonidoBoton();
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_ajustes_frenos.color;
                        color_nuevo.a = opacidad;
                        boton_ajustes_frenos.color = color_nuevo;
                        boton_ajustes_frenos_pulsado = false;
                    }
                }
                //Si el dedo se ha pulsado sobre el boton de "Cerrar paneles de configuracion/mantenimiento"
                else if (boton_cerrar_paneles_configuracion_pulsado)
                {
                    if (this.boton_cerrar_paneles_configuracion.HitTest(this.input_position))
                    {
                        boton_cerrar_paneles_configuracion_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cerrar_paneles_configuracion.color;
                        color_nuevo.a = opacidad;
                        boton_cerrar_paneles_configuracion.color = color_nuevo;

                        //Ocultamos los paneles de mantenimiento y reglajes de caja de cambios
                        panel_reglajes_caja_cambios.SetActive(false);
                        panel_mantenimiento.SetActive(false);
                        panel_ajustes_suspension.SetActive(false);
                        panel_ajustes_frenos.SetActive(false);

                        // From here on, the overview state is rebuilt as the mirror of what the
                        // panel buttons switched off. That means the button groups, Main menu,
                        // Continue and their texts, and the status HUD. The close button itself is
                        // hidden again.
                        botones_mejoras_coche.SetActive(true); //Activamos el menu de desarrollo de coche principal

                        //Desactivacion del boton de cerrar paneles y volver a la vista general del coche
                        this.boton_cerrar_paneles_configuracion.gameObject.SetActive(false);
                        this.guitext_boton_cerrar_paneles_configuracion.gameObject.SetActive(false);
                        this.boton_menu_principal.gameObject.SetActive(true);
                        this.guitext_boton_menu_principal.gameObject.SetActive(true);
                        this.boton_continuar.gameObject.SetActive(true);
                        this.guitext_boton_continuar.gameObject.SetActive(true);

                        botones_configuracion_coche.SetActive(true); 
                        botones_cambio_color_carroceria.SetActive(true);
                        hud_estado_coche.gameObject.SetActive(true);

                        ActivarSonidoBoton();
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cerrar_paneles_configuracion.color;
                        color_nuevo.a = opacidad;
                        boton_cerrar_paneles_configuracion.color = color_nuevo;
                        boton_cerrar_paneles_configuracion_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Ir al area de mejoras de motor"
                else if (boton_escena_mejoras_motor_pulsado)
                {
                    if (this.boton_escena_mejoras_motor.HitTest(this.input_position))
                    {
                        boton_escena_mejoras_motor_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_motor.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_motor.color = color_nuevo;

                        // The scene names passed to CargarEscena must match scenes included in the
                        // build, or Application.LoadLevel cannot find them.
                        StartCoroutine(CargarEscena("EscenaMejorasMotor"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_motor.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_motor.color = color_nuevo;
                        boton_escena_mejoras_motor_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Ir al area de mejoras de transmision"
                else if (boton_escena_mejoras_transmision_pulsado)
                {
                    if (this.boton_escena_mejoras_transmision.HitTest(this.input_position))
                    {
                        boton_escena_mejoras_transmision_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_transmision.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_transmision.color = color_nuevo;

                        StartCoroutine(CargarEscena("EscenaMejorasTransmision"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_transmision.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_transmision.color = color_nuevo;
                        boton_escena_mejoras_transmision_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Ir al area de mejoras de neumáticos"
                else if (boton_escena_mejoras_neumaticos_pulsado)
                {
                    if (this.boton_escena_mejoras_neumaticos.HitTest(this.input_position))
                    {
                        boton_escena_mejoras_neumaticos_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_neumaticos.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_neumaticos.color = color_nuevo;

                        StartCoroutine(CargarEscena("EscenaMejorasNeumaticos"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_neumaticos.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_neumaticos.color = color_nuevo;
                        boton_escena_mejoras_neumaticos_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Ir a zona de mejoras de suspension"
                else if (boton_escena_mejoras_suspension_pulsado)
                {
                    if (this.boton_escena_mejoras_suspension.HitTest(this.input_position))
                    {
                        boton_escena_mejoras_suspension_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_suspension.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_suspension.color = color_nuevo;

                        StartCoroutine(CargarEscena("EscenaMejorasSuspension"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_suspension.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_suspension.color = color_nuevo;
                        boton_escena_mejoras_suspension_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Ir a zona de mejoras de aerodinamica"
                else if (boton_escena_mejoras_aerodinamica_pulsado)
                {
                    if (this.boton_escena_mejoras_aerodinamica.HitTest(this.input_position))
                    {
                        boton_escena_mejoras_aerodinamica_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_aerodinamica.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_aerodinamica.color = color_nuevo;

                        StartCoroutine(CargarEscena("EscenaMejorasAerodinamica"));
                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_escena_mejoras_aerodinamica.color;
                        color_nuevo.a = opacidad;
                        boton_escena_mejoras_aerodinamica.color = color_nuevo;
                        boton_escena_mejoras_aerodinamica_pulsado = false;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Flecha derecha" de cambio de color de carroceria
                else if (boton_cambio_color_flecha_derecha_pulsado)
                {
                    if (this.boton_cambio_color_flecha_derecha.HitTest(this.input_position))
                    {
                        boton_cambio_color_flecha_derecha_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cambio_color_flecha_derecha.color;
                        color_nuevo.a = opacidad;
                        boton_cambio_color_flecha_derecha.color = color_nuevo;

                        // Wrap-around to the right. With 4 textures the index goes 0, 1, 2, 3 and
                        // then back to 0. The comparison uses Length - 1, so the counter always
                        // stays inside the texture array as long as it started inside it.
                        if (contador_color_monoplaza_seleccionado == (array_texturas_monoplaza.Length -1)) 
                            contador_color_monoplaza_seleccionado = 0; else contador_color_monoplaza_seleccionado++;

                        // The visible texture and the stored global index are updated together by
                        // this call.
                        EstablecerMateriales(contador_color_monoplaza_seleccionado);

                        ActivarSonidoBoton();

                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        // When the finger is released outside the arrow, the index is left
                        // unchanged.
                        boton_cambio_color_flecha_derecha_pulsado = false;
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cambio_color_flecha_derecha.color;
                        color_nuevo.a = opacidad;
                        boton_cambio_color_flecha_derecha.color = color_nuevo;
                    }
                }

                //Si el dedo se ha pulsado sobre el boton de "Flecha izquierda" de cambio de color de carroceria
                else if (boton_cambio_color_flecha_izquierda_pulsado)
                {
                    if (this.boton_cambio_color_flecha_izquierda.HitTest(this.input_position))
                    {
                        boton_cambio_color_flecha_izquierda_pulsado = false;
                        //Restauramos la opacidad del boton tras ser pulsado
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cambio_color_flecha_izquierda.color;
                        color_nuevo.a = opacidad;
                        boton_cambio_color_flecha_izquierda.color = color_nuevo;

                        // Wrap-around to the left, mirroring the right arrow. With 4 textures,
                        // pressing left at index 0 jumps to 3. Any other index simply decreases by
                        // one.
                        if (contador_color_monoplaza_seleccionado == 0) 
                            contador_color_monoplaza_seleccionado = (array_texturas_monoplaza.Length -1); else contador_color_monoplaza_seleccionado--;

                        EstablecerMateriales(contador_color_monoplaza_seleccionado);

                        ActivarSonidoBoton();

                    }
                    else //El usuario ha dejado de pulsar el boton sin haberse dejado pulsado o en una posicion distinta, restauramos la opacidad
                    {
                        // When the finger is released outside the arrow, the index is left
                        // unchanged.
                        boton_cambio_color_flecha_izquierda_pulsado = false;
                        float opacidad = 0.5f;
                        Color color_nuevo = boton_cambio_color_flecha_izquierda.color;
                        color_nuevo.a = opacidad;
                        boton_cambio_color_flecha_izquierda.color = color_nuevo;
                    }
                }


            }
        }


    }

    //Este metodo se llama a cada frame para comprobar el estado de los botones y dotar al GUIb pulsado la opacidad adecuada
    public virtual void ControlOnOverBotones()
    {
        // Runs once per touch. Each button is tested separately rather than in an else-if chain,
        // so every button not under that touch gets its resting alpha back.
        for (int i = 0; i < Input.touchCount; ++i)
        {
            this.input_position = Input.GetTouch(i).position;

            if (!this.boton_menu_principal.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_menu_principal.color;
                color_nuevo.a = opacidad;
                boton_menu_principal.color = color_nuevo;
            }

                if (!this.boton_continuar.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_continuar.color;
                color_nuevo.a = opacidad;
                boton_continuar.color = color_nuevo;
            }

                    if (!this.boton_mantenimiento.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_mantenimiento.color;
                color_nuevo.a = opacidad;
                boton_mantenimiento.color = color_nuevo;
            }

                        if (!this.boton_escena_mejoras_motor.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_escena_mejoras_motor.color;
                color_nuevo.a = opacidad;
                boton_escena_mejoras_motor.color = color_nuevo;
            }

                            if (!this.boton_escena_mejoras_transmision.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_escena_mejoras_transmision.color;
                color_nuevo.a = opacidad;
                boton_escena_mejoras_transmision.color = color_nuevo;
            }

                                if (!this.boton_escena_mejoras_neumaticos.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_escena_mejoras_neumaticos.color;
                color_nuevo.a = opacidad;
                boton_escena_mejoras_neumaticos.color = color_nuevo;
            }

                                    if (!this.boton_escena_mejoras_suspension.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_escena_mejoras_suspension.color;
                color_nuevo.a = opacidad;
                boton_escena_mejoras_suspension.color = color_nuevo;
            }

                                        if (!this.boton_escena_mejoras_aerodinamica.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_escena_mejoras_aerodinamica.color;
                color_nuevo.a = opacidad;
                boton_escena_mejoras_aerodinamica.color = color_nuevo;
            }

                                            if (!this.boton_cerrar_paneles_configuracion.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_cerrar_paneles_configuracion.color;
                color_nuevo.a = opacidad;
                boton_cerrar_paneles_configuracion.color = color_nuevo;
            }

                                                if (!this.boton_reglajes_caja_cambios.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_reglajes_caja_cambios.color;
                color_nuevo.a = opacidad;
                boton_reglajes_caja_cambios.color = color_nuevo;
            }

                                                if (!this.boton_ajustes_suspension.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_ajustes_suspension.color;
                color_nuevo.a = opacidad;
                boton_ajustes_suspension.color = color_nuevo;
            }

                                                    if (!this.boton_ajustes_frenos.HitTest(this.input_position))
            {
                float opacidad = 0.5f;
                Color color_nuevo = boton_ajustes_frenos.color;
                color_nuevo.a = opacidad;
                boton_ajustes_frenos.color = color_nuevo;
            }
        }
    }

    //Metodo propio que se encarga de cambiar las texturas de todas las partes del player para que coincidan con la textura de la carroceria seleccionada en el menu de seleccion
    public virtual void EstablecerMateriales(int m)
    {
        material_carroceria.mainTexture = array_texturas_monoplaza[m]; //Cambiamos la textura mediante la variable MainTexture a la textura correspondiente
        // The chosen index is written back to the global state straight away. The next Start reads
        // it again, so leaving the screen by any route keeps the last colour shown.
        VariablesGlobales.SetTexturaCarroceriaSeleccionado(m); //Modificamos la variable global para ajustarse a la carroceria seleccionada
    }

    //Metodo propio que se utiliza para activar el efecto de sonido de los botones del menu, llamado a traves del input de cada uno de los botones.
    public virtual void ActivarSonidoBoton()
    {
        // PlayOneShot lets quick repeated presses overlap instead of cutting off the previous
        // click.
        sonido_boton.PlayOneShot(sonido_boton.clip);
    }

    //Metodo propio que establece en el HUD numerico de mejoras el numero de mejoras compradas en cada apartado, toma el valor de la variable global
    public virtual void EstablecerHUDNumericoMejoras()
    {
        // A new array is made on each call, so the counts always start from zero. The five entries
        // are in the order motor, transmission, tyres, suspension, aerodynamics.
        // array_guitex_hud_numerico_mejoras must follow the same order.
        array_hud_numerico_mejoras = new int[5];

        //Bucle que recorre las posiciones
        for (int i = 0; i < array_guitex_hud_numerico_mejoras.Length; i++)
        {
            if (VariablesGlobales.GetMejorasMotorDesbloqueadas(i) == true) array_hud_numerico_mejoras[0] ++;
            if (VariablesGlobales.GetMejorasTransmisionDesbloqueadas(i) == true) array_hud_numerico_mejoras[1] ++;
            if (VariablesGlobales.GetMejorasNeumaticosDesbloqueadas(i) == true) array_hud_numerico_mejoras[2] ++;
            if (VariablesGlobales.GetMejorasSuspensionDesbloqueadas(i) == true) array_hud_numerico_mejoras[3] ++;
            if (VariablesGlobales.GetMejorasAerodinamicaDesbloqueadas(i) == true) array_hud_numerico_mejoras[4] ++;
        }

        //Ahora establecemos el resultado sumado en el GUIText correspondiente
        array_guitex_hud_numerico_mejoras[0].text = array_hud_numerico_mejoras[0] + "/5";
        array_guitex_hud_numerico_mejoras[1].text = array_hud_numerico_mejoras[1] + "/5";
        array_guitex_hud_numerico_mejoras[2].text = array_hud_numerico_mejoras[2] + "/5";
        array_guitex_hud_numerico_mejoras[3].text = array_hud_numerico_mejoras[3] + "/5";
        array_guitex_hud_numerico_mejoras[4].text = array_hud_numerico_mejoras[4] + "/5";


    }

    //Metodo propio que se encarga de desactivar el GUITexture del icono que avisa de la existencia de una revision de mantenimiento pendiente
    public virtual void DesactivarIconoMantenimiento()
    {
        // The only place in this class that hides the maintenance warning icon.
        icono_atencion_mantenimiento.gameObject.SetActive(false);
    }

   

    //Metodo que nos ayudara a cargar una escena de Unity
    public virtual IEnumerator CargarEscena(string escena)
    {
        // Guard against loading twice. Every scene button starts this coroutine, and touches can
        // keep arriving while the button sound plays. Once the flag is set, later calls end
        // without doing anything. The flag is not cleared in this class, because the scene is
        // replaced afterwards.
        if (cargando_escena == false)
        {
            // Set before the wait, so a second call made during the wait already sees the flag and
            // returns.
            cargando_escena = true;

            //Reproducimos el sonido del boton pulsado y esperamos su tiempo de reproduccion para que se aprecie de manera correcta en el menu
            sonido_boton.PlayOneShot(sonido_boton.clip);
            // The load waits exactly as long as the click clip lasts, so the sound is heard before
            // the scene changes. This needs sonido_boton.clip to be assigned, because its length
            // is read here.
            yield return new WaitForSeconds (sonido_boton.clip.length);
                
            // Application.LoadLevel replaces the current scene, and this object goes with it.
            Application.LoadLevel(escena); //Cargamos la escena
        }
    }
        
    public virtual void Main () {}
}
