using UnityEngine;

/// <summary>
/// The exterior camera's tilt effect, which follows the saved control layout; Controles has it read
/// the layout again whenever the player picks another.
/// </summary>
[System.Serializable]
public class ControlCamaraAcelerometro : MonoBehaviour
{
	private int control_seleccionado;

	public virtual void Awake()
	{
		ActualizarEfectoGiroAcelerometro();
	}

	public virtual void ActualizarEfectoGiroAcelerometro()
	{
		control_seleccionado = VariablesGlobales.GetControlSeleccionadoGuardado();
	}
}
