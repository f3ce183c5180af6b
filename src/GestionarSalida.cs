using UnityEngine;

/// <summary>
/// The start: the cars may go once the countdown of tiempo_cuenta_atras seconds has run.
/// </summary>
[System.Serializable]
public class GestionarSalida : MonoBehaviour
{
	public float tiempo_cuenta_atras = 3f;
	private bool salida_permitida;

	public virtual bool GetSalidaPermitida()
	{
		return salida_permitida;
	}

	public virtual void Update()
	{
		tiempo_cuenta_atras -= Time.deltaTime;
		if (tiempo_cuenta_atras <= 0)
			salida_permitida = true;
	}
}
