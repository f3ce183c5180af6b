/*
 * Holds the player's current steering sensitivity, brake input and steering-help flag, apart from
 * the public starting values and limits. Awake copies the starting values in, and
 * RestaurarParametrosIniciales does so again whenever it is called. Those starting values are
 * copied without any clamp, while the setters clamp into each minimum-to-maximum range.
 */
using UnityEngine;

/// <summary>
/// Driving settings of the player's car: steering sensitivity and brake input, each within its
/// range, and the steering help. RestaurarParametrosIniciales puts back the inspector values.
/// </summary>
[System.Serializable]
public class ParametrosCoche : MonoBehaviour
{
    public float sensibilidad_controles_inicial = 1f;
    public float min_sensibilidad_controles = 0.5f;
    public float max_sensibilidad_controles = 1.5f;
    public float input_frenos_inicial = 1f;
    public float min_input_frenos = 0.5f;
    public float max_input_frenos = 1f;
    public bool ayuda_direccion_inicial = true;
    private float sensibilidad_controles;
    private float input_frenos;
    private bool ayuda_direccion;

    public virtual void Awake()
    {
        this.RestaurarParametrosIniciales();
    }

    public virtual void RestaurarParametrosIniciales()
    {
        this.sensibilidad_controles = this.sensibilidad_controles_inicial;
        this.input_frenos = this.input_frenos_inicial;
        this.ayuda_direccion = this.ayuda_direccion_inicial;
    }

    public virtual float GetSensibilidadControles() { return this.sensibilidad_controles; }
    public virtual float GetMinSensibilidadControles() { return this.min_sensibilidad_controles; }
    public virtual float GetMaxSensibilidadControles() { return this.max_sensibilidad_controles; }
    public virtual float GetInputFrenos() { return this.input_frenos; }
    public virtual float GetMinInputFrenos() { return this.min_input_frenos; }
    public virtual float GetMaxInputFrenos() { return this.max_input_frenos; }
    public virtual bool GetAyudaDireccion() { return this.ayuda_direccion; }

    public virtual void SetSensibilidadControles(float s)
    {
        // For example, 2.0 becomes 1.5 and 0.3 becomes 0.5 with the default limits.
        this.sensibilidad_controles = Mathf.Clamp(s, this.min_sensibilidad_controles, this.max_sensibilidad_controles);
    }

    public virtual void SetInputFrenos(float f)
    {
        // With the default range of 0.5 to 1, an input of 1.2 becomes 1.
        this.input_frenos = Mathf.Clamp(f, this.min_input_frenos, this.max_input_frenos);
    }

    public virtual void SetAyudaDireccion(bool b)
    {
        this.ayuda_direccion = b;
    }
}
