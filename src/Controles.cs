/*
 * Lays out on-screen touch buttons for one of four driving control modes, and in mode 3 also draws
 * a steering wheel that turns with the player's front wheel. Awake loads the saved mode into
 * VariablesGlobales.control_seleccionado. Start then finds the wheel collider and calls
 * SituarControles, which ActualizarControles calls again whenever a new mode is chosen.
 * SituarControles sizes each button's GUITexture in screen pixels, enables the buttons of the
 * current mode and disables the rest. For mode 3 it also computes the wheel rectangle that OnGUI
 * draws into on each GUI pass.
 */
using UnityEngine;

[System.Serializable]
public class Controles : MonoBehaviour
{



    /// <summary>
    /// Touch buttons shown as GUITextures; SituarControles repositions them and decides which are
    /// active for the current mode.
    /// </summary>
    public GameObject boton_acelerador;
    public GameObject boton_frenar;
    public GameObject boton_izquierda;
    public GameObject boton_derecha;
    public GameObject boton_mitad_izquierda;
    public GameObject boton_mitad_derecha;
    public GameObject boton_mitad_izquierda_volante;
    public GameObject boton_mitad_derecha_volante;

    /// <summary>
    /// Strip across the bottom 30% of the screen, laid out and enabled only in mode 1.
    /// </summary>
    public GameObject boton_mitad_inferior;


    /// <summary>
    /// Front right wheel of the player's car, found by name in Start; its steerAngle drives the
    /// wheel drawing in OnGUI.
    /// </summary>
    private WheelCollider collider_rueda_direccion_player;

    public Texture2D textura_volante;
    /// <summary>
    /// Rotation pivot for the wheel, in GUI coordinates where y grows downward; set by
    /// CalcularPosicionesVolante.
    /// </summary>
    private Vector2 centro;
    private float posicion_x_hud_volante;
    private float posicion_y_hud_volante;


    private float ancho_hud_volante;
    private float alto_hud_volante;
    /// <summary>
    /// GUI-space rectangle that the wheel texture is drawn into.
    /// </summary>
    private Rect encuadre;

    private float smooth = 10;

    /// <summary>
    /// Holds GUI.matrix across the rotated draw so that OnGUI can put it back.
    /// </summary>
    private Matrix4x4 matrix_backup;

    /// <summary>
    /// Displayed wheel angle in degrees, kept between OnGUI calls so that each call eases it toward
    /// the target instead of jumping.
    /// </summary>
    private float giro_volante_gui;



    /// <summary>
    /// Camera script that must refresh its accelerometer tilt effect whenever the control mode
    /// changes.
    /// </summary>
    private ControlCamaraAcelerometro script_control_camara_acelerometro;


    public virtual void Awake()
    {
        // Reads the stored mode before Start runs, because SituarControles lays out the buttons by
        // this value.
        VariablesGlobales.control_seleccionado = VariablesGlobales.GetControlSeleccionadoGuardado();

        // An active object with this exact name must exist when Awake runs: GameObject.Find only
        // finds active objects, and a null result would throw here.
        script_control_camara_acelerometro = (ControlCamaraAcelerometro)GameObject.Find("ObjetoCamaraExterior").GetComponent(typeof(ControlCamaraAcelerometro));
    }




    public virtual void Start()
    {

        // Same precondition: an active object with this name that carries a WheelCollider.
        collider_rueda_direccion_player = (WheelCollider)GameObject.Find("FrontRightWheelColliderPlayer").GetComponent(typeof(WheelCollider));
        SituarControles();
        DesactivarControles();


    }
    /// <summary>
    /// Places the wheel in GUI coordinates, where y grows downward, over the same area as the two
    /// mode 3 half-wheel buttons, whose GUITexture y grows upward. At 1280x720: width 1280/3 = 426
    /// by integer division, height 213*1.2 = 255.6, x 1280/50 = 25, y 720-25-255.6 = 439.4. Its
    /// bottom edge therefore sits 25 pixels above the screen bottom, the same margin the buttons
    /// use.
    /// </summary>
    public virtual void CalcularPosicionesVolante()
    {
        ancho_hud_volante = Screen.width / 3;
        alto_hud_volante = ((ancho_hud_volante / 2) * 1.2f);

        posicion_x_hud_volante = Screen.width / 50;
        posicion_y_hud_volante = Screen.height - Screen.width / 50 - alto_hud_volante;
        encuadre = new Rect(posicion_x_hud_volante, posicion_y_hud_volante, ancho_hud_volante, alto_hud_volante);

        // Center of the rectangle; rotating about it turns the wheel in place.
        centro = new Vector2(posicion_x_hud_volante + ancho_hud_volante / 2, posicion_y_hud_volante + alto_hud_volante / 2);


    }

    public virtual void DesactivarControles()
    {
    }


    /// <summary>
    /// Saves mode i through VariablesGlobales, lets the camera script update its accelerometer
    /// effect, then rebuilds the button layout.
    /// </summary>
    public virtual void ActualizarControles(int i)
    {

        VariablesGlobales.SetControlSeleccionadoGuardado(i);
        this.script_control_camara_acelerometro.ActualizarEfectoGiroAcelerometro();
        SituarControles();
    }

    /// <summary>
    /// Each button's transform position and scale are zeroed so that pixelInset alone gives its
    /// absolute rectangle in pixels from the bottom-left. Width, height, x and y are then set in
    /// that order. Height copies width to make a square, and right-aligned x subtracts width, so
    /// setting width later would use a stale size. Sizes use integer division of Screen.width: at
    /// 1280 wide a button is 1280/7 = 182 pixels. A mode outside 0 to 3 only changes transparency
    /// and keeps the previous layout and active set.
    /// </summary>
    public virtual void SituarControles()
    {




        // Alpha 0.15 is applied to the four pedal and arrow buttons in every mode. Color is a
        // struct, so it is read, edited and written back.
        float transparencia = 0.15f;
        Color color = boton_acelerador.guiTexture.color;
        color.a = transparencia;
        boton_acelerador.guiTexture.color = color;


        color = boton_frenar.guiTexture.color;
        color.a = transparencia;
        boton_frenar.guiTexture.color = color;

        color = boton_izquierda.guiTexture.color;
        color.a = transparencia;
        boton_izquierda.guiTexture.color = color;

        color = boton_derecha.guiTexture.color;
        color.a = transparencia;
        boton_derecha.guiTexture.color = color;

        // Mode 0 stacks the pedals at the right edge and puts the steering buttons at the bottom
        // left. At 1280x720 the brake is at x 1098, y 14 and the accelerator above it at y 205.7.
        // The left button sits at x 25, and the right one at x 182*1.3 = 236.6, leaving a gap
        // after the left button, which ends at 207.
        if (VariablesGlobales.control_seleccionado == 0)
        {




            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            FijarAncho(boton_frenar, Screen.width / 7);
            FijarAlto(boton_frenar, boton_frenar.guiTexture.pixelInset.width);
            FijarX(boton_frenar, Screen.width - boton_frenar.guiTexture.pixelInset.width);
            FijarY(boton_frenar, Screen.height / 50);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            FijarAncho(boton_acelerador, Screen.width / 7);
            FijarAlto(boton_acelerador, boton_acelerador.guiTexture.pixelInset.width);
            FijarX(boton_acelerador, Screen.width - boton_acelerador.guiTexture.pixelInset.width);
            FijarY(boton_acelerador, Screen.height / 3.5f);


            boton_derecha.transform.position = Vector3.zero;
            boton_derecha.transform.localScale = Vector3.zero;
            FijarAncho(boton_derecha, Screen.width / 7);
            FijarAlto(boton_derecha, boton_derecha.guiTexture.pixelInset.width);
            FijarX(boton_derecha, boton_derecha.guiTexture.pixelInset.width + boton_derecha.guiTexture.pixelInset.width * 0.30f);
            FijarY(boton_derecha, Screen.height / 50);


            boton_izquierda.transform.position = Vector3.zero;
            boton_izquierda.transform.localScale = Vector3.zero;
            FijarAncho(boton_izquierda, Screen.width / 7);
            FijarAlto(boton_izquierda, boton_izquierda.guiTexture.pixelInset.width);
            FijarX(boton_izquierda, Screen.width / 50);
            FijarY(boton_izquierda, Screen.height / 50);




            boton_acelerador.SetActive(true);
            boton_frenar.SetActive(true);
            boton_izquierda.SetActive(true);
            boton_derecha.SetActive(true);
            boton_mitad_izquierda.SetActive(false);
            boton_mitad_derecha.SetActive(false);
            boton_mitad_izquierda_volante.SetActive(false);
            boton_mitad_derecha_volante.SetActive(false);
            boton_mitad_inferior.SetActive(false);

        }
        else if (VariablesGlobales.control_seleccionado == 1)
        {

            // Mode 1 pushes the pedals to (Screen.width, Screen.height), past the top-right
            // corner, and deactivates them below. The steering buttons sit a third of the way up
            // each side.
            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            FijarAncho(boton_frenar, Screen.width / 7);
            FijarAlto(boton_frenar, boton_frenar.guiTexture.pixelInset.width);
            FijarX(boton_frenar, Screen.width);
            FijarY(boton_frenar, Screen.height);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            FijarAncho(boton_acelerador, Screen.width / 7);
            FijarAlto(boton_acelerador, boton_acelerador.guiTexture.pixelInset.width);
            FijarX(boton_acelerador, Screen.width);
            FijarY(boton_acelerador, Screen.height);


            boton_derecha.transform.position = Vector3.zero;
            boton_derecha.transform.localScale = Vector3.zero;
            FijarAncho(boton_derecha, Screen.width / 7);
            FijarAlto(boton_derecha, boton_derecha.guiTexture.pixelInset.width);
            // Reads boton_acelerador's width, just set to the same Screen.width / 7. At 1280 the
            // button spans 1079.8 to 1261.8, an 18-pixel right margin mirroring the left button's
            // 1280*0.015 = 19.2.
            FijarX(boton_derecha, Screen.width - boton_acelerador.guiTexture.pixelInset.width * 1.1f);
            FijarY(boton_derecha, Screen.height / 3);


            boton_izquierda.transform.position = Vector3.zero;
            boton_izquierda.transform.localScale = Vector3.zero;
            FijarAncho(boton_izquierda, Screen.width / 7);
            FijarAlto(boton_izquierda, boton_izquierda.guiTexture.pixelInset.width);
            FijarX(boton_izquierda, Screen.width * 0.015f);
            FijarY(boton_izquierda, Screen.height / 3);

            boton_mitad_inferior.transform.position = Vector3.zero;
            boton_mitad_inferior.transform.localScale = Vector3.zero;
            FijarAncho(boton_mitad_inferior, Screen.width);
            FijarAlto(boton_mitad_inferior, Screen.height * 0.3f);
            FijarX(boton_mitad_inferior, 0);
            FijarY(boton_mitad_inferior, 0);


            boton_izquierda.SetActive(true);
            boton_derecha.SetActive(true);
            boton_mitad_inferior.SetActive(true);
            boton_mitad_izquierda.SetActive(false);
            boton_mitad_derecha.SetActive(false);
            boton_acelerador.SetActive(false);
            boton_frenar.SetActive(false);
            boton_mitad_izquierda_volante.SetActive(false);
            boton_mitad_derecha_volante.SetActive(false);

        }
        else if (VariablesGlobales.control_seleccionado == 2)
        {

            // Mode 2 splits the screen into two full-height halves, with the brake on the left and
            // the accelerator on the right, both a third of the way up.
            boton_mitad_derecha.transform.position = Vector3.zero;
            boton_mitad_derecha.transform.localScale = Vector3.zero;
            FijarAncho(boton_mitad_derecha, Screen.width / 2);
            FijarAlto(boton_mitad_derecha, Screen.height);
            FijarX(boton_mitad_derecha, Screen.width / 2);
            FijarY(boton_mitad_derecha, 0);

            boton_mitad_izquierda.transform.position = Vector3.zero;
            boton_mitad_izquierda.transform.localScale = Vector3.zero;
            FijarAncho(boton_mitad_izquierda, Screen.width / 2);
            FijarAlto(boton_mitad_izquierda, Screen.height);
            FijarX(boton_mitad_izquierda, 0);
            FijarY(boton_mitad_izquierda, 0);


            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            FijarAncho(boton_frenar, Screen.width / 7);
            FijarAlto(boton_frenar, boton_frenar.guiTexture.pixelInset.width);
            FijarX(boton_frenar, Screen.width * 0.015f);
            FijarY(boton_frenar, Screen.height / 3);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            FijarAncho(boton_acelerador, Screen.width / 7);
            FijarAlto(boton_acelerador, boton_acelerador.guiTexture.pixelInset.width);
            FijarX(boton_acelerador, Screen.width - boton_acelerador.guiTexture.pixelInset.width * 1.1f);
            FijarY(boton_acelerador, Screen.height / 3);


            boton_mitad_izquierda.SetActive(true);
            boton_mitad_derecha.SetActive(true);
            boton_acelerador.SetActive(true);
            boton_frenar.SetActive(true);
            boton_izquierda.SetActive(false);
            boton_derecha.SetActive(false);
            boton_mitad_izquierda_volante.SetActive(false);
            boton_mitad_derecha_volante.SetActive(false);
            boton_mitad_inferior.SetActive(false);

        }
        else if (VariablesGlobales.control_seleccionado == 3)
        {

            // Mode 3 puts two buttons side by side at the bottom left, each Screen.width / 6 wide
            // and 1.2 times as tall, with a Screen.width / 50 margin from both edges. The right
            // one starts where the left one ends. Together they cover the wheel rectangle from
            // CalcularPosicionesVolante: at 1280 wide, 25 to 238 and 238 to 451, each 255.6 high.
            boton_mitad_izquierda_volante.transform.position = Vector3.zero;
            boton_mitad_izquierda_volante.transform.localScale = Vector3.zero;
            FijarAncho(boton_mitad_izquierda_volante, Screen.width / 6);
            FijarAlto(boton_mitad_izquierda_volante, boton_mitad_izquierda_volante.guiTexture.pixelInset.width * 1.2f);
            FijarX(boton_mitad_izquierda_volante, Screen.width / 50);
            FijarY(boton_mitad_izquierda_volante, Screen.width / 50);

            boton_mitad_derecha_volante.transform.position = Vector3.zero;
            boton_mitad_derecha_volante.transform.localScale = Vector3.zero;
            FijarAncho(boton_mitad_derecha_volante, Screen.width / 6);
            FijarAlto(boton_mitad_derecha_volante, boton_mitad_derecha_volante.guiTexture.pixelInset.width * 1.2f);
            FijarX(boton_mitad_derecha_volante, boton_mitad_izquierda_volante.guiTexture.pixelInset.x + boton_mitad_derecha_volante.guiTexture.pixelInset.width);
            FijarY(boton_mitad_derecha_volante, Screen.width / 50);


            // Pedals placed as in mode 0.
            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            FijarAncho(boton_frenar, Screen.width / 7);
            FijarAlto(boton_frenar, boton_frenar.guiTexture.pixelInset.width);
            FijarX(boton_frenar, Screen.width - boton_frenar.guiTexture.pixelInset.width);
            FijarY(boton_frenar, Screen.height / 50);


            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            FijarAncho(boton_acelerador, Screen.width / 7);
            FijarAlto(boton_acelerador, boton_acelerador.guiTexture.pixelInset.width);
            FijarX(boton_acelerador, Screen.width - boton_acelerador.guiTexture.pixelInset.width);
            FijarY(boton_acelerador, Screen.height / 3.5f);


            boton_acelerador.SetActive(true);
            boton_frenar.SetActive(true);
            boton_mitad_izquierda_volante.SetActive(true);
            boton_mitad_derecha_volante.SetActive(true);
            boton_mitad_izquierda.SetActive(false);
            boton_mitad_derecha.SetActive(false);
            boton_izquierda.SetActive(false);
            boton_derecha.SetActive(false);
            boton_mitad_inferior.SetActive(false);



            // Only mode 3 needs the wheel rectangle, since OnGUI draws the wheel only in this
            // mode.
            CalcularPosicionesVolante();

        }


    }

    /// <summary>
    /// Each Fijar helper changes one field of pixelInset. Rect is a struct returned by value, so it
    /// is copied out, edited and assigned back.
    /// </summary>
    private void FijarAncho(GameObject boton, float valor)
    {
        Rect inset = boton.guiTexture.pixelInset;
        inset.width = valor;
        boton.guiTexture.pixelInset = inset;
    }

    private void FijarAlto(GameObject boton, float valor)
    {
        Rect inset = boton.guiTexture.pixelInset;
        inset.height = valor;
        boton.guiTexture.pixelInset = inset;
    }

    private void FijarX(GameObject boton, float valor)
    {
        Rect inset = boton.guiTexture.pixelInset;
        inset.x = valor;
        boton.guiTexture.pixelInset = inset;
    }

    private void FijarY(GameObject boton, float valor)
    {
        Rect inset = boton.guiTexture.pixelInset;
        inset.y = valor;
        boton.guiTexture.pixelInset = inset;
    }

    /// <summary>
    /// OnGUI can run several times per frame, once per GUI event, and each run moves the angle
    /// halfway toward five times the wheel's steerAngle. With a steady 20 degrees, the angle goes
    /// from 0 to 50, then to 75, and is held there by the clamp.
    /// </summary>
    public virtual void OnGUI()
    {
        if (VariablesGlobales.control_seleccionado == 3)
        {



            // RotateAroundPivot changes GUI.matrix. Restoring it after the draw keeps any later
            // GUI drawing in the same pass upright.
            matrix_backup = GUI.matrix;


            giro_volante_gui = Mathf.Lerp(giro_volante_gui, collider_rueda_direccion_player.steerAngle * 5, 0.5f);

            giro_volante_gui = Mathf.Clamp(giro_volante_gui, -75, 75);

            // The pivot is the middle of encuadre, so the wheel spins in place.
            GUIUtility.RotateAroundPivot(giro_volante_gui, centro);
            GUI.DrawTexture(encuadre, textura_volante);


            GUI.matrix = matrix_backup;
        }

    }
}
