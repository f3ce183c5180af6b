/*
 * Counts the hits the car body has taken and turns that count into a damage level from 0 to 2,
 * showing a matching texture on a HUD element that is looked up by name in the scene. Hits arrive
 * through ModificarEstadoImpactos and RestaurarEstadoCarroceria clears them, and both then re-run
 * ComprobarEstadoCarroceria, so the level and the HUD always match the current count.
 */
using UnityEngine;
[System.Serializable]
public class Carroceria : MonoBehaviour
{
    private GUITexture imagen_hud_status;
    public Texture2D imagen_hud_status_0;
    public Texture2D imagen_hud_status_1;
    public Texture2D imagen_hud_status_2;
    private int impactos;
    private int estado_carroceria = 0;
    private ParametrosCoche script_parametros_coche;

    public virtual int GetEstadoCarroceria()
    {
        return this.estado_carroceria;
    }

    public virtual void RestaurarEstadoCarroceria()
    {
        this.estado_carroceria = 0;
        this.impactos = 0;
        this.ComprobarEstadoCarroceria();
    }

    /// <summary>
    /// AjustarGUI has to run first because it looks up imagen_hud_status, and
    /// ComprobarEstadoCarroceria writes to that field straight after.
    /// </summary>
    public virtual void Awake()
    {
        this.AjustarGUI();
        this.script_parametros_coche = ((ParametrosCoche)this.GetComponent(typeof(ParametrosCoche)));
        this.ComprobarEstadoCarroceria();
    }

    public virtual void ModificarEstadoImpactos()
    {
        this.impactos++;
        this.ComprobarEstadoCarroceria();
    }

    /// <summary>
    /// The bands are 0 to 5 hits for level 0, 6 to 9 for level 1, and 10 or more for level 2. For
    /// example, the sixth hit moves the car from level 0 to level 1, and RestaurarEstadoCarroceria
    /// brings it back to 0.
    /// </summary>
    public virtual void ComprobarEstadoCarroceria()
    {
        if (this.impactos <= 5)
        {
            this.estado_carroceria = 0;
            this.imagen_hud_status.texture = this.imagen_hud_status_0;
        }
        else
        {
            if (this.impactos > 5 && this.impactos < 10)
            {
                this.estado_carroceria = 1;
                this.imagen_hud_status.texture = this.imagen_hud_status_1;
            }
            else
            {
                if (this.impactos >= 10)
                {
                    this.estado_carroceria = 2;
                    this.imagen_hud_status.texture = this.imagen_hud_status_2;
                }

            }

        }

    }

    public virtual void AjustarGUI()
    {
        this.imagen_hud_status = ((GUITexture)GameObject.Find("HUDEstadoCarroceria").GetComponent(typeof(GUITexture)));
        this.imagen_hud_status.texture = this.imagen_hud_status_1;
    }

}
