using UnityEngine;

/// <summary>
/// The money shown in the top bar of the menu scenes.
/// </summary>
[System.Serializable]
public class HUDDineroBarraSuperior : MonoBehaviour
{
	public GUIText guitext_dinero;

	public virtual void Start()
	{
		ActualizarHUDDinero(true);
	}

	/// <summary>
	/// Shows the saved money, or hides the bar when mostrar is false.
	/// </summary>
	public virtual void ActualizarHUDDinero(bool mostrar)
	{
		guitext_dinero.text = "$" + VariablesGlobales.GetDinero();
		guitext_dinero.gameObject.SetActive(mostrar);
	}
}
