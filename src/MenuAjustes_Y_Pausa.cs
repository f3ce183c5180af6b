/*
 * Runs the in-race pause and settings menu on touch screens. When a touch begins on a visible
 * button, Update sets a pressed flag, and it acts on that flag only once every finger has lifted,
 * so each action fires on release. Opening the menu freezes time and audio, swaps the HUD for the
 * menu controls, and lets OnGUI draw two sliders. Slider and steering-assist changes are kept in
 * local fields and written back to ParametrosCoche only when play resumes, while sound toggles,
 * control layout and restore defaults take effect at once.
 */
using UnityEngine;
[System.Serializable]
public class MenuAjustes_Y_Pausa : MonoBehaviour
{
    /// <summary>
    /// These are working copies of the car settings that the sliders edit. They are read from
    /// ParametrosCoche in Start and after a restore, and only the continue action writes them back.
    /// </summary>
    private float ajuste_sensibilidad_controles;
    private float ajuste_input_frenos;
    private bool ayuda_direccion_activada;
    /// <summary>
    /// OnGUI draws the sliders only while this is true.
    /// </summary>
    private bool mostrar_menu_ajustes = false;
    private float ancho_area;
    private float alto_area;
    private float pos_x_area;
    private float pos_y_area;
    public GUISkin mi_skin;
    /// <summary>
    /// Each flag is set when a touch begins on its button and is cleared by the matching action
    /// after release. More than one flag can be set at the same time.
    /// </summary>
    private bool boton_menu_ajustes_pulsado = false;
    private bool boton_abandonar_pulsado = false;
    private bool boton_result_vuelta_rapida_pulsado = false;
    private bool boton_continuar_pulsado = false;
    private bool boton_ayuda_direccion_pulsado = false;
    private bool boton_restaurar_pulsado = false;
    private bool boton_sonido_motor_pulsado = false;
    private bool boton_sonido_musica_pulsado = false;
    /// <summary>
    /// Holds one flag per control-layout button. Start sizes it to four, matching the buttons and
    /// marks that are indexed 0 to 3 elsewhere.
    /// </summary>
    private bool[] array_botones_seleccion_control_pulsado;
    public GUITexture boton_sonido_motor;
    public GUITexture boton_sonido_musica;
    public GUITexture marcar_silenciar_sonido_motor;
    public GUITexture marcar_silenciar_sonido_musica;
    public GUITexture boton_cambio_camara;
    public GUITexture boton_menu_ajustes;
    public GUITexture boton_abandonar;
    public GUITexture boton_continuar;
    public GUITexture boton_result_vuelta_rapida;
    public GUITexture boton_ayuda_direccion;
    public GUITexture boton_restaurar;
    public GUITexture[] array_botones_seleccion_control;
    public GUIText guitext_boton_abandonar;
    public GUIText guitext_boton_continuar;
    public GUIText guitext_boton_result_vuelta_rapida;
    public GUITexture gui_seleccion_ayuda_direccion;
    public GameObject textos;
    public GUIText guitext_ayuda_direccion;
    public GUIText guitext_restaurar_configuracion;
    public GUITexture fondo_oscuro;
    public GameObject minimap;
    public GameObject controles;
    public GameObject grupo_hud;
    public GUITexture[] array_marcas_seleccion_sonidos_motor;
    public GUITexture[] array_marcas_seleccion_seleccion_controles;
    private GestionSonidosEscena script_gestion_sonidos;
    private ParametrosCoche script_parametros_coche;
    private Controles script_controles;
    private ControlCochePlayer script_control_coche_player;
    private GameObject player;
    private Vector2 input_position;
    /// <summary>
    /// The first CargarEscena call sets this, so later calls in the same scene do nothing.
    /// </summary>
    private bool cargando_escena = false;

    /// <summary>
    /// Sets up the GUI skin and fills the labels here. Scene references are resolved later, in
    /// Start.
    /// </summary>
    public virtual void Awake()
    {
        this.EstablecerParametrosOnGUI();
        this.AjustarGUI();
    }

    /// <summary>
    /// Needs an object tagged Player that carries ParametrosCoche and ControlCochePlayer, plus
    /// Controles and GestionSonidosEscena on this GameObject. Music is switched off when the scene
    /// starts.
    /// </summary>
    public virtual void Start()
    {
        this.array_botones_seleccion_control_pulsado = new bool[4];
        this.player = GameObject.FindGameObjectWithTag("Player");
        this.script_parametros_coche = ((ParametrosCoche)this.player.GetComponent(typeof(ParametrosCoche)));
        this.script_control_coche_player = ((ControlCochePlayer)this.player.GetComponent(typeof(ControlCochePlayer)));
        this.ayuda_direccion_activada = this.script_parametros_coche.GetAyudaDireccion();
        this.script_controles = ((Controles)this.GetComponent(typeof(Controles)));
        this.script_gestion_sonidos = ((GestionSonidosEscena)this.GetComponent(typeof(GestionSonidosEscena)));
        this.ajuste_sensibilidad_controles = this.script_parametros_coche.GetSensibilidadControles();
        this.ajuste_input_frenos = this.script_parametros_coche.GetInputFrenos();
        this.script_gestion_sonidos.DesactivarMusica();
    }

    /// <summary>
    /// Update keeps running while Time.timeScale is 0, which is what lets this menu respond while
    /// the game is paused.
    /// </summary>
    public virtual void Update()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            // Only touches in their Began phase are tested. Release is detected further down, when
            // touchCount drops to zero.
            if (Input.GetTouch(i).phase == TouchPhase.Began)
            {
                this.input_position = Input.GetTouch(i).position;
                // Buttons are tested in a fixed priority order, and one touch sets at most one
                // single-button flag. Each test also requires the button to be active, so a hidden
                // button ignores touches that land on its rectangle.
                if (this.boton_menu_ajustes.HitTest(this.input_position) && this.boton_menu_ajustes.gameObject.activeInHierarchy)
                {
                    this.boton_menu_ajustes_pulsado = true;
                }
                else
                {
                    if (this.boton_continuar.HitTest(this.input_position) && this.boton_continuar.gameObject.activeInHierarchy)
                    {
                        this.boton_continuar_pulsado = true;
                    }
                    else
                    {
                        // The lap-results button responds only in VUELTA_RAPIDA mode with at least
                        // one lap recorded. Opening the menu shows it under the same condition.
                        if (this.boton_result_vuelta_rapida.HitTest(this.input_position) && this.boton_result_vuelta_rapida.gameObject.activeInHierarchy && VariablesGlobales.modo_juego == "VUELTA_RAPIDA" && VariablesGlobales.numero_total_vuelta_rapida > 0)
                        {
                            this.boton_result_vuelta_rapida_pulsado = true;
                        }
                        else
                        {
                            if (this.boton_abandonar.HitTest(this.input_position) && this.boton_abandonar.gameObject.activeInHierarchy)
                            {
                                this.boton_abandonar_pulsado = true;
                            }
                            else
                            {
                                if (this.boton_ayuda_direccion.HitTest(this.input_position) && this.boton_ayuda_direccion.gameObject.activeInHierarchy)
                                {
                                    this.boton_ayuda_direccion_pulsado = true;
                                }
                                else
                                {
                                    if (this.boton_restaurar.HitTest(this.input_position) && this.boton_restaurar.gameObject.activeInHierarchy)
                                    {
                                        this.boton_restaurar_pulsado = true;
                                    }
                                    else
                                    {
                                        if (this.boton_sonido_motor.HitTest(this.input_position) && this.boton_sonido_motor.gameObject.activeInHierarchy)
                                        {
                                            this.boton_sonido_motor_pulsado = true;
                                        }
                                        else
                                        {
                                            if (this.boton_sonido_musica.HitTest(this.input_position) && this.boton_sonido_musica.gameObject.activeInHierarchy)
                                            {
                                                this.boton_sonido_musica_pulsado = true;
                                            }
                                            else
                                            {
                                                // This runs only when no other button matched. A
                                                // touch that overlaps several control buttons flags
                                                // each of them.
                                                for (int j = 0; j < this.array_botones_seleccion_control.Length; j++)
                                                {
                                                    if (this.array_botones_seleccion_control[j].HitTest(this.input_position) && this.array_botones_seleccion_control[j].gameObject.activeInHierarchy)
                                                    {
                                                        this.array_botones_seleccion_control_pulsado[j] = true;
                                                    }
                                                }

                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }
        // Actions run in a frame with no finger down. Only one branch runs per frame, in the order
        // below, so any other flags still set are handled on later frames with no touches.
        if (Input.touchCount == 0)
        {
            // Opening the menu hides the HUD, minimap and on-screen controls and disables
            // Controles. It shows the pause buttons, labels and dark background.
            if (this.boton_menu_ajustes_pulsado)
            {
                this.mostrar_menu_ajustes = true;
                this.boton_menu_ajustes_pulsado = false;
                // Pausing freezes physics and time-based updates and mutes all audio through the
                // listener. Both are set back to 1 when the menu is left.
                Time.timeScale = 0.0f;
                AudioListener.volume = 0.0f;
                this.boton_menu_ajustes.gameObject.SetActive(false);
                this.boton_continuar.gameObject.SetActive(true);
                this.guitext_boton_continuar.gameObject.SetActive(true);
                this.boton_cambio_camara.gameObject.SetActive(false);
                this.boton_ayuda_direccion.gameObject.SetActive(true);
                this.boton_restaurar.gameObject.SetActive(true);
                this.textos.SetActive(true);
                this.boton_sonido_motor.gameObject.SetActive(true);
                this.boton_sonido_musica.gameObject.SetActive(true);
                this.array_botones_seleccion_control[0].gameObject.SetActive(true);
                this.array_botones_seleccion_control[1].gameObject.SetActive(true);
                this.array_botones_seleccion_control[2].gameObject.SetActive(true);
                this.array_botones_seleccion_control[3].gameObject.SetActive(true);
                this.array_marcas_seleccion_seleccion_controles[0].gameObject.SetActive(false);
                this.array_marcas_seleccion_seleccion_controles[1].gameObject.SetActive(false);
                this.array_marcas_seleccion_seleccion_controles[2].gameObject.SetActive(false);
                this.array_marcas_seleccion_seleccion_controles[3].gameObject.SetActive(false);
                // The saved layout index from VariablesGlobales decides which of the four marks is
                // shown, so it must be between 0 and 3.
                this.array_marcas_seleccion_seleccion_controles[VariablesGlobales.GetControlSeleccionadoGuardado()].gameObject.SetActive(true);
                // Closing the menu hides the music and effects marks, so they are rebuilt from the
                // current sound state each time it opens. A visible mark means that sound is on.
                if (this.script_gestion_sonidos.GetMusicaActivada())
                {
                    this.marcar_silenciar_sonido_musica.gameObject.SetActive(true);
                }
                else
                {
                    this.marcar_silenciar_sonido_musica.gameObject.SetActive(false);
                }

                if (this.script_gestion_sonidos.GetEfectosActivados())
                {
                    this.marcar_silenciar_sonido_motor.gameObject.SetActive(true);
                }
                else
                {
                    this.marcar_silenciar_sonido_motor.gameObject.SetActive(false);
                }

                // Only one of the abandon and lap-results buttons is shown, under the same
                // condition the hit test checks.
                if (VariablesGlobales.modo_juego == "VUELTA_RAPIDA" && VariablesGlobales.numero_total_vuelta_rapida > 0)
                {
                    this.boton_result_vuelta_rapida.gameObject.SetActive(true);
                    this.boton_abandonar.gameObject.SetActive(false);
                    this.guitext_boton_result_vuelta_rapida.gameObject.SetActive(true);
                    this.guitext_boton_abandonar.gameObject.SetActive(false);
                }
                else
                {
                    this.boton_abandonar.gameObject.SetActive(true);
                    this.boton_result_vuelta_rapida.gameObject.SetActive(false);
                    this.guitext_boton_abandonar.gameObject.SetActive(true);
                    this.guitext_boton_result_vuelta_rapida.gameObject.SetActive(false);
                }
                this.minimap.SetActive(false);
                this.controles.SetActive(false);
                this.script_controles.enabled = false;
                this.fondo_oscuro.gameObject.SetActive(true);
                this.grupo_hud.SetActive(false);
                // The assist mark follows the local flag, which may hold an edit that has not been
                // applied yet.
                if (!this.ayuda_direccion_activada)
                {
                    this.gui_seleccion_ayuda_direccion.gameObject.SetActive(false);
                }
                else
                {
                    this.gui_seleccion_ayuda_direccion.gameObject.SetActive(true);
                }
            }
            else
            {
                // Closing reverses every visibility change made on opening and hides all marks. It
                // then writes the three local settings to ParametrosCoche, the only place where
                // slider and steering-assist edits are applied.
                if (this.boton_continuar_pulsado)
                {
                    this.mostrar_menu_ajustes = false;
                    this.boton_continuar_pulsado = false;
                    Time.timeScale = 1.0f;
                    AudioListener.volume = 1.0f;

                    this.boton_abandonar.gameObject.SetActive(false);
                    this.boton_result_vuelta_rapida.gameObject.SetActive(false);
                    this.boton_continuar.gameObject.SetActive(false);
                    this.guitext_boton_abandonar.gameObject.SetActive(false);
                    this.guitext_boton_result_vuelta_rapida.gameObject.SetActive(false);
                    this.guitext_boton_continuar.gameObject.SetActive(false);
                    this.boton_menu_ajustes.gameObject.SetActive(true);
                    this.boton_cambio_camara.gameObject.SetActive(true);
                    this.boton_ayuda_direccion.gameObject.SetActive(false);
                    this.boton_restaurar.gameObject.SetActive(false);
                    this.gui_seleccion_ayuda_direccion.gameObject.SetActive(false);
                    this.textos.SetActive(false);

                    this.boton_sonido_motor.gameObject.SetActive(false);
                    this.boton_sonido_musica.gameObject.SetActive(false);
                    this.array_botones_seleccion_control[0].gameObject.SetActive(false);
                    this.array_botones_seleccion_control[1].gameObject.SetActive(false);
                    this.array_botones_seleccion_control[2].gameObject.SetActive(false);
                    this.array_botones_seleccion_control[3].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[0].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[1].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[2].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[3].gameObject.SetActive(false);
                    this.marcar_silenciar_sonido_musica.gameObject.SetActive(false);
                    this.marcar_silenciar_sonido_motor.gameObject.SetActive(false);
                    this.minimap.SetActive(true);
                    this.controles.SetActive(true);
                    this.script_controles.enabled = true;
                    this.fondo_oscuro.gameObject.SetActive(false);
                    this.grupo_hud.SetActive(true);
                    this.script_parametros_coche.SetSensibilidadControles(this.ajuste_sensibilidad_controles);
                    this.script_parametros_coche.SetInputFrenos(this.ajuste_input_frenos);
                    this.script_parametros_coche.SetAyudaDireccion(this.ayuda_direccion_activada);
                }
                else if (this.boton_result_vuelta_rapida_pulsado)
                {
                    this.mostrar_menu_ajustes = false;
                    this.boton_result_vuelta_rapida_pulsado = false;
                    // Sets the global reproducir_musica_menus flag before going back to
                    // MENU_PRINCIPAL.
                    VariablesGlobales.reproducir_musica_menus = true;
                    Time.timeScale = 1.0f;
                    AudioListener.volume = 1.0f;
                    // Goes straight to LoadLevel, skipping the cargando_escena guard in
                    // CargarEscena.
                    Application.LoadLevel("MENU_PRINCIPAL");
                }
                else if (this.boton_abandonar_pulsado)
                {
                    this.boton_abandonar_pulsado = false;
                    // In WORLD_CHAMPIONSHIP the scene is not left here. Instead the global
                    // abandonar_carrera flag is set and boton_continuar_pulsado is raised, so the
                    // next frame with no touches runs the continue branch and closes the menu. In
                    // any other mode, time and sound are restored before loading, and the LITE
                    // version goes to ESCENA_INTERMEDIA_INTERSTICIAL rather than MENU_PRINCIPAL.
                    if (VariablesGlobales.modo_juego == "WORLD_CHAMPIONSHIP")
                    {
                        VariablesGlobales.abandonar_carrera = true;
                        this.boton_continuar_pulsado = true;
                    }
                    else
                    {
                        Time.timeScale = 1.0f;
                        AudioListener.volume = 1.0f;
                        if (VariablesGlobales.version == "Version_LITE")
                        {
                            this.CargarEscena("ESCENA_INTERMEDIA_INTERSTICIAL");
                        }
                        else
                        {
                            this.CargarEscena("MENU_PRINCIPAL");
                        }
                    }
                }
                else if (this.boton_ayuda_direccion_pulsado)
                {
                    this.boton_ayuda_direccion_pulsado = false;
                    // Only the local flag and its mark change here. The car receives the new value
                    // when play continues.
                    if (this.ayuda_direccion_activada)
                    {
                        this.ayuda_direccion_activada = false;
                        this.gui_seleccion_ayuda_direccion.gameObject.SetActive(false);
                    }
                    else
                    {
                        this.ayuda_direccion_activada = true;
                        this.gui_seleccion_ayuda_direccion.gameObject.SetActive(true);
                    }

                }
                else if (this.boton_restaurar_pulsado)
                {
                    // ParametrosCoche resets its own values, and then the local copies are
                    // reloaded from it, so the sliders jump to the defaults on the next draw.
                    this.boton_restaurar_pulsado = false;
                    this.gui_seleccion_ayuda_direccion.gameObject.SetActive(true);
                    this.script_parametros_coche.RestaurarParametrosIniciales();
                    this.ajuste_sensibilidad_controles = this.script_parametros_coche.GetSensibilidadControles();
                    this.ajuste_input_frenos = this.script_parametros_coche.GetInputFrenos();
                    this.ayuda_direccion_activada = this.script_parametros_coche.GetAyudaDireccion();
                }
                else if (this.boton_sonido_motor_pulsado)
                {
                    this.boton_sonido_motor_pulsado = false;
                    // This acts on GestionSonidosEscena straight away, unlike the sliders. The
                    // motor mark is then made to match the new state.
                    if (this.script_gestion_sonidos.GetEfectosActivados())
                    {
                        this.script_gestion_sonidos.DesactivarSonidosFX();
                        this.marcar_silenciar_sonido_motor.gameObject.SetActive(false);
                    }
                    else
                    {
                        this.script_gestion_sonidos.ActivarSonidosFX();
                        this.marcar_silenciar_sonido_motor.gameObject.SetActive(true);
                    }

                }
                else if (this.boton_sonido_musica_pulsado)
                {
                    // Works like the effects toggle, but for music and its mark.
                    this.boton_sonido_musica_pulsado = false;
                    if (this.script_gestion_sonidos.GetMusicaActivada())
                    {
                        this.script_gestion_sonidos.DesactivarMusica();
                        this.marcar_silenciar_sonido_musica.gameObject.SetActive(false);
                    }
                    else
                    {
                        this.script_gestion_sonidos.ActivarMusica();
                        this.marcar_silenciar_sonido_musica.gameObject.SetActive(true);
                    }

                }
                else if (this.array_botones_seleccion_control_pulsado[0] || this.array_botones_seleccion_control_pulsado[1] || this.array_botones_seleccion_control_pulsado[2] || this.array_botones_seleccion_control_pulsado[3])
                {
                    // For example, a release after touching control button 2 finds flag 2 first,
                    // calls ActualizarControles(2), and leaves only mark 2 visible. All four flags
                    // are cleared afterwards, so any extra flags from the same touch are dropped.
                    // id_control starts at 0, but this branch is entered only when at least one
                    // flag is set.
                    int id_control = 0;
                    for (int i = 0; i < this.array_botones_seleccion_control.Length; i++)
                    {
                        if (this.array_botones_seleccion_control_pulsado[i])
                        {
                            this.array_botones_seleccion_control_pulsado[i] = false;
                            this.script_controles.ActualizarControles(i);
                            id_control = i;
                            break;
                        }

                    }
                    this.array_botones_seleccion_control_pulsado[0] = false;
                    this.array_botones_seleccion_control_pulsado[1] = false;
                    this.array_botones_seleccion_control_pulsado[2] = false;
                    this.array_botones_seleccion_control_pulsado[3] = false;
                    this.array_marcas_seleccion_seleccion_controles[0].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[1].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[2].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[3].gameObject.SetActive(false);
                    this.array_marcas_seleccion_seleccion_controles[id_control].gameObject.SetActive(true);
                }

            }

        }
    }

    /// <summary>
    /// The slider ranges are read from ParametrosCoche on every draw, and the chosen values stay in
    /// the local fields. mostrar_menu_ajustes is set only in Update after Start, so
    /// script_parametros_coche is already assigned when it is used here.
    /// </summary>
    public virtual void OnGUI()
    {
        GUI.skin = this.mi_skin;
        if (this.mostrar_menu_ajustes)
        {
            GUILayout.BeginArea(new Rect(this.pos_x_area, this.pos_y_area, this.ancho_area, this.alto_area));
            GUILayout.Label("-  ADJUST CONTROL SENSITIVITY   +");
            this.ajuste_sensibilidad_controles = GUILayout.HorizontalSlider(this.ajuste_sensibilidad_controles, this.script_parametros_coche.GetMinSensibilidadControles(), this.script_parametros_coche.GetMaxSensibilidadControles());
            GUILayout.Space(Screen.height * 0.01f);
            GUILayout.Label("-  ADJUST BRAKES  +");
            this.ajuste_input_frenos = GUILayout.HorizontalSlider(this.ajuste_input_frenos, this.script_parametros_coche.GetMinInputFrenos(), this.script_parametros_coche.GetMaxInputFrenos());
            GUILayout.EndArea();
        }

    }

    /// <summary>
    /// All sizes scale with the screen. At 1280x720 the label and slider are 640 wide and the font
    /// size is 21 (integer 1280/60). The area starts at (320, 252) and is 640 tall, because its
    /// height is also taken from the width. The slider and thumb are 32 high.
    /// </summary>
    public virtual void EstablecerParametrosOnGUI()
    {
        this.mi_skin.label.alignment = TextAnchor.MiddleCenter;
        this.mi_skin.label.fixedWidth = Screen.width * 0.5f;
        this.mi_skin.label.normal.textColor = Color.white;
        this.mi_skin.label.fontSize = Screen.width / 60;
        this.mi_skin.label.padding.left = 0;
        this.ancho_area = Screen.width * 0.5f;
        this.alto_area = Screen.width / 2;
        this.pos_x_area = Screen.width * 0.25f;
        this.pos_y_area = Screen.height * 0.35f;
        this.mi_skin.horizontalSlider.fixedWidth = Screen.width * 0.5f;
        this.mi_skin.horizontalSlider.fixedHeight = Screen.width / 40;
        this.mi_skin.horizontalSliderThumb.fixedHeight = Screen.width / 40;
        this.mi_skin.horizontalSliderThumb.fixedWidth = Screen.width / 40;
    }

    /// <summary>
    /// Fills the five labels from TextoJuego once, in Awake. Later changes to those strings are not
    /// picked up.
    /// </summary>
    public virtual void AjustarGUI()
    {
        this.guitext_ayuda_direccion.text = TextoJuego.ayuda_direccion;
        this.guitext_restaurar_configuracion.text = TextoJuego.restaurar_configuracion;
        this.guitext_boton_abandonar.text = TextoJuego.boton_abandonar;
        this.guitext_boton_result_vuelta_rapida.text = TextoJuego.boton_finalizar_vuelta_rapida;
        this.guitext_boton_continuar.text = TextoJuego.boton_continuar;
    }

    /// <summary>
    /// Only the first call on this instance loads a scene, because nothing here resets the flag.
    /// </summary>
    public virtual void CargarEscena(string escena)
    {
        if (!this.cargando_escena)
        {
            this.cargando_escena = true;
            Application.LoadLevel(escena);
        }

    }

}
