using UnityEngine;

[System.Serializable]
public class Controles : MonoBehaviour
{



    public GameObject boton_acelerador;
    public GameObject boton_frenar;
    public GameObject boton_izquierda;
    public GameObject boton_derecha;
    public GameObject boton_mitad_izquierda;
    public GameObject boton_mitad_derecha;
    public GameObject boton_mitad_izquierda_volante;
    public GameObject boton_mitad_derecha_volante;

    public GameObject boton_mitad_inferior;


    private WheelCollider collider_rueda_direccion_player;

    public Texture2D textura_volante;
    private Vector2 centro;
    private float posicion_x_hud_volante;
    private float posicion_y_hud_volante;


    private float ancho_hud_volante;
    private float alto_hud_volante;
    private Rect encuadre;

    private float smooth = 10;

    private Matrix4x4 matrix_backup;

    private float giro_volante_gui;



    private ControlCamaraAcelerometro script_control_camara_acelerometro;


    public virtual void Awake()
    {
        // The saved layout is read in Awake so that control_seleccionado is set before Start lays
        // the buttons out.
        VariablesGlobales.control_seleccionado = VariablesGlobales.GetControlSeleccionadoGuardado();

        script_control_camara_acelerometro = (ControlCamaraAcelerometro)GameObject.Find("ObjetoCamaraExterior").GetComponent(typeof(ControlCamaraAcelerometro));
    }




    public virtual void Start()
    {

        // Read by OnGUI every frame, so this object has to exist by Start.
        collider_rueda_direccion_player = (WheelCollider)GameObject.Find("FrontRightWheelColliderPlayer").GetComponent(typeof(WheelCollider));
        SituarControles();
        DesactivarControles();


    }
    public virtual void CalcularPosicionesVolante()
    {
        // Integer division: on a 1280-wide screen the wheel box is 426 wide (1280/3) and 255.6
        // tall (213 * 1.2), so it is slightly wider than tall.
        ancho_hud_volante = Screen.width / 3;
        alto_hud_volante = ((ancho_hud_volante / 2) * 1.2f);

        posicion_x_hud_volante = Screen.width / 50; ;
        // GUI coordinates grow downward, so subtracting the height from Screen.height keeps the
        // wheel box a Screen.width/50 margin above the bottom edge.
        posicion_y_hud_volante = Screen.height - Screen.width / 50 - alto_hud_volante;
        encuadre = new Rect(posicion_x_hud_volante, posicion_y_hud_volante, ancho_hud_volante, alto_hud_volante);

        // The centre is the pivot OnGUI rotates around; it must be recomputed whenever the box
        // moves or the wheel will swing off-centre.
        centro = new Vector2(posicion_x_hud_volante + ancho_hud_volante / 2, posicion_y_hud_volante + alto_hud_volante / 2);


    }

    public virtual void DesactivarControles()
    {
    }


    /// <summary>
    /// Saves the chosen layout, refreshes the accelerometer camera effect, then lays the buttons
    /// out again.
    /// </summary>
    public virtual void ActualizarControles(int i)
    {

        VariablesGlobales.SetControlSeleccionadoGuardado(i);
        this.script_control_camara_acelerometro.ActualizarEfectoGiroAcelerometro();
        SituarControles();
    }

    public virtual void SituarControles()
    {




        // Every layout draws these four buttons at 15% opacity.
        float transparencia = 0.15f;
        Color color = boton_acelerador.guiTexture.color;
        color.a = transparencia;
        boton_acelerador.guiTexture.color = color;


        float transparencia2 = 0.15f;
        Color color2 = boton_frenar.guiTexture.color; ;
        color2.a = transparencia2;
        boton_frenar.guiTexture.color = color2;

        float transparencia3 = 0.15f;
        Color color3 = boton_izquierda.guiTexture.color;
        color3.a = transparencia3;
        boton_izquierda.guiTexture.color = color3;

        float transparencia4 = 0.15f;
        Color color4 = boton_derecha.guiTexture.color;
        color4.a = transparencia4;
        boton_derecha.guiTexture.color = color4;

        // Any value other than 0 to 3 changes no position, size or visibility.
        if (VariablesGlobales.control_seleccionado == 0)
        {




            // Position and scale are zeroed so that pixelInset alone sets the on-screen rectangle,
            // in screen pixels from the bottom-left.
            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            int aux = Screen.width / 7;
            FijarAncho(boton_frenar, aux);
            // Height is copied from the width just set, so the button is square; width must be set
            // first.
            float aux2 = boton_frenar.guiTexture.pixelInset.width;
            FijarAlto(boton_frenar, aux2);
            // Right edge: on a 1280-wide screen the width is 182 and x is 1098.
            float aux3 = Screen.width - boton_frenar.guiTexture.pixelInset.width;
            FijarX(boton_frenar, aux3);
            int aux4 = Screen.height / 50;
            FijarY(boton_frenar, aux4);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            int auxa = Screen.width / 7;
            FijarAncho(boton_acelerador, auxa);
            float aux2a = boton_acelerador.guiTexture.pixelInset.width;
            FijarAlto(boton_acelerador, aux2a);
            float aux3a = Screen.width - boton_acelerador.guiTexture.pixelInset.width;
            FijarX(boton_acelerador, aux3a);
            float aux4a = Screen.height / 3.5f;
            FijarY(boton_acelerador, aux4a);


            boton_derecha.transform.position = Vector3.zero;
            boton_derecha.transform.localScale = Vector3.zero;
            int aux5 = Screen.width / 7;
            FijarAncho(boton_derecha, aux5);
            float aux6 = boton_derecha.guiTexture.pixelInset.width;
            FijarAlto(boton_derecha, aux6);
            // Placed 1.3 widths from the left, just right of the left button, which sits at
            // Screen.width/50.
            float aux7 = boton_derecha.guiTexture.pixelInset.width + boton_derecha.guiTexture.pixelInset.width * 0.30f;
            FijarX(boton_derecha, aux7);
            int aux8 = Screen.height / 50;
            FijarY(boton_derecha, aux8);


            boton_izquierda.transform.position = Vector3.zero;
            boton_izquierda.transform.localScale = Vector3.zero;
            int aux9 = Screen.width / 7;
            FijarAncho(boton_izquierda, aux9);
            float aux10 = boton_izquierda.guiTexture.pixelInset.width;
            FijarAlto(boton_izquierda, aux10);
            int aux11 = Screen.width / 50;
            FijarX(boton_izquierda, aux11);
            int aux12 = Screen.height / 50;
            FijarY(boton_izquierda, aux12);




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

            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            int aux = Screen.width / 7;
            FijarAncho(boton_frenar, aux);
            float aux2 = boton_frenar.guiTexture.pixelInset.width;
            FijarAlto(boton_frenar, aux2);
            // Placed at the screen's width and height, which puts these buttons outside the
            // visible area; they are also deactivated below.
            int aux3 = Screen.width;
            FijarX(boton_frenar, aux3);
            int aux4 = Screen.height;
            FijarY(boton_frenar, aux4);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            int aux5 = Screen.width / 7;
            FijarAncho(boton_acelerador, aux5);
            float aux6 = boton_acelerador.guiTexture.pixelInset.width;
            FijarAlto(boton_acelerador, aux6);
            int aux7 = Screen.width;
            FijarX(boton_acelerador, aux7);
            int aux9 = Screen.height;
            FijarY(boton_acelerador, aux9);


            boton_derecha.transform.position = Vector3.zero;
            boton_derecha.transform.localScale = Vector3.zero;
            int aux10 = Screen.width / 7;
            FijarAncho(boton_derecha, aux10);
            float aux11 = boton_derecha.guiTexture.pixelInset.width;
            FijarAlto(boton_derecha, aux11);
            // Offset uses the accelerator's width, which was set just above to the same
            // Screen.width/7.
            float aux12 = Screen.width - boton_acelerador.guiTexture.pixelInset.width * 1.1f;
            FijarX(boton_derecha, aux12);
            int aux13 = Screen.height / 3;
            FijarY(boton_derecha, aux13);


            boton_izquierda.transform.position = Vector3.zero;
            boton_izquierda.transform.localScale = Vector3.zero;
            int aux14 = Screen.width / 7;
            FijarAncho(boton_izquierda, aux14);
            float aux15 = boton_izquierda.guiTexture.pixelInset.width;
            FijarAlto(boton_izquierda, aux15);
            float aux16 = Screen.width * 0.015f;
            FijarX(boton_izquierda, aux16);
            int aux17 = Screen.height / 3;
            FijarY(boton_izquierda, aux17);

            boton_mitad_inferior.transform.position = Vector3.zero;
            boton_mitad_inferior.transform.localScale = Vector3.zero;
            // A full-width strip across the bottom 30% of the screen.
            int aux18 = Screen.width;
            FijarAncho(boton_mitad_inferior, aux18);
            float aux19 = Screen.height * 0.3f;
            FijarAlto(boton_mitad_inferior, aux19);
            int aux20 = 0;
            FijarX(boton_mitad_inferior, aux20);
            int aux21 = 0;
            FijarY(boton_mitad_inferior, aux21);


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

            boton_mitad_derecha.transform.position = Vector3.zero;
            boton_mitad_derecha.transform.localScale = Vector3.zero;
            // Two invisible halves, each half the screen width and full height, cover the whole
            // screen.
            int aux1a = Screen.width / 2;
            FijarAncho(boton_mitad_derecha, aux1a);
            int aux1b = Screen.height;
            FijarAlto(boton_mitad_derecha, aux1b);
            int aux1c = Screen.width / 2;
            FijarX(boton_mitad_derecha, aux1c);
            int aux1d = 0;
            FijarY(boton_mitad_derecha, aux1d);

            boton_mitad_izquierda.transform.position = Vector3.zero;
            boton_mitad_izquierda.transform.localScale = Vector3.zero;
            int aux2a = Screen.width / 2;
            FijarAncho(boton_mitad_izquierda, aux2a);
            int aux2b = Screen.height;
            FijarAlto(boton_mitad_izquierda, aux2b);
            int aux2c = 0;
            FijarX(boton_mitad_izquierda, aux2c);
            int aux2d = 0;
            FijarY(boton_mitad_izquierda, aux2d);


            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            int aux3a = Screen.width / 7;
            FijarAncho(boton_frenar, aux3a);
            float aux3b = boton_frenar.guiTexture.pixelInset.width;
            FijarAlto(boton_frenar, aux3b);
            float aux3c = (Screen.width * 0.015f);
            FijarX(boton_frenar, aux3c);
            int aux3d = Screen.height / 3;
            FijarY(boton_frenar, aux3d);

            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            int aux4a = Screen.width / 7;
            FijarAncho(boton_acelerador, aux4a);
            float aux4b = boton_acelerador.guiTexture.pixelInset.width;
            FijarAlto(boton_acelerador, aux4b);
            float aux4c = Screen.width - boton_acelerador.guiTexture.pixelInset.width * 1.1f;
            FijarX(boton_acelerador, aux4c);
            int aux4d = Screen.height / 3;
            FijarY(boton_acelerador, aux4d);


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

            boton_mitad_izquierda_volante.transform.position = Vector3.zero;
            boton_mitad_izquierda_volante.transform.localScale = Vector3.zero;
            int aux1a = Screen.width / 6;
            FijarAncho(boton_mitad_izquierda_volante, aux1a);
            // These wheel halves are 1.2 times as tall as wide, matching the proportions of the
            // drawn wheel.
            float aux1b = boton_mitad_izquierda_volante.guiTexture.pixelInset.width * 1.2f;
            FijarAlto(boton_mitad_izquierda_volante, aux1b);
            int aux1c = Screen.width / 50;
            FijarX(boton_mitad_izquierda_volante, aux1c);
            int aux1d = Screen.width / 50;
            FijarY(boton_mitad_izquierda_volante, aux1d);

            boton_mitad_derecha_volante.transform.position = Vector3.zero;
            boton_mitad_derecha_volante.transform.localScale = Vector3.zero;
            int aux2a = Screen.width / 6;
            FijarAncho(boton_mitad_derecha_volante, aux2a);
            float aux2b = boton_mitad_derecha_volante.guiTexture.pixelInset.width * 1.2f;
            FijarAlto(boton_mitad_derecha_volante, aux2b);
            // Starts where the left half ends (its x plus one width), so the two halves form one
            // box over the wheel.
            float aux2c = boton_mitad_izquierda_volante.guiTexture.pixelInset.x + boton_mitad_derecha_volante.guiTexture.pixelInset.width;
            FijarX(boton_mitad_derecha_volante, aux2c);
            int aux2d = Screen.width / 50;
            FijarY(boton_mitad_derecha_volante, aux2d);


            boton_frenar.transform.position = Vector3.zero;
            boton_frenar.transform.localScale = Vector3.zero;
            int aux3a = Screen.width / 7;
            FijarAncho(boton_frenar, aux3a);
            float aux3b = boton_frenar.guiTexture.pixelInset.width;
            FijarAlto(boton_frenar, aux3b);
            float aux3c = Screen.width - boton_frenar.guiTexture.pixelInset.width;
            FijarX(boton_frenar, aux3c);
            int aux3d = Screen.height / 50;
            FijarY(boton_frenar, aux3d);


            boton_acelerador.transform.position = Vector3.zero;
            boton_acelerador.transform.localScale = Vector3.zero;
            int aux4a = Screen.width / 7;
            FijarAncho(boton_acelerador, aux4a);
            float aux4b = boton_acelerador.guiTexture.pixelInset.width;
            FijarAlto(boton_acelerador, aux4b);
            float aux4c = Screen.width - boton_acelerador.guiTexture.pixelInset.width;
            FijarX(boton_acelerador, aux4c);
            float aux4d = Screen.height / 3.5f;
            FijarY(boton_acelerador, aux4d);


            boton_acelerador.SetActive(true);
            boton_frenar.SetActive(true);
            boton_mitad_izquierda_volante.SetActive(true);
            boton_mitad_derecha_volante.SetActive(true);
            boton_mitad_izquierda.SetActive(false);
            boton_mitad_derecha.SetActive(false);
            boton_izquierda.SetActive(false);
            boton_derecha.SetActive(false);
            boton_mitad_inferior.SetActive(false);



            // Only this layout needs the wheel rectangle and pivot.
            CalcularPosicionesVolante();

        }


    }

    /// <summary>
    /// pixelInset is a struct: it is copied, changed and assigned back, because changing a field of
    /// the returned copy would not reach the GUITexture.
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

    public virtual void OnGUI()
    {
        // The wheel is drawn only in layout 3, the only layout that calls
        // CalcularPosicionesVolante to set encuadre and centro.
        if (VariablesGlobales.control_seleccionado == 3)
        {



            // RotateAroundPivot changes GUI.matrix for everything drawn afterwards, so it is saved
            // here and restored after the wheel is drawn.
            matrix_backup = GUI.matrix;


            // Eases halfway toward five times the front-right wheel's steer angle on every OnGUI
            // call, so a 10 degree steer targets 50 degrees on the wheel.
            giro_volante_gui = Mathf.Lerp(giro_volante_gui, collider_rueda_direccion_player.steerAngle * 5, 0.5f);

            // Keeps the drawn wheel within plus or minus 75 degrees however far the collider
            // steers.
            giro_volante_gui = Mathf.Clamp(giro_volante_gui, -75, 75);

            GUIUtility.RotateAroundPivot(giro_volante_gui, centro);
            GUI.DrawTexture(encuadre, textura_volante);


            GUI.matrix = matrix_backup;
        }

    }

    public virtual void Main()
    {
    }
}
