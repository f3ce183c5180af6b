using UnityEngine;

/// <summary>
/// The race chronometer: GameLogic restarts it, advances it each frame and reads the lap time.
/// </summary>
[System.Serializable]
public class CronometroCarrera : MonoBehaviour
{
	public GUIText guitext_cronometro;
	private float tiempo_crono;

	public virtual void IniciarCronometro()
	{
		tiempo_crono = 0;
	}

	public virtual void Cronometro()
	{
		tiempo_crono += Time.deltaTime;
		guitext_cronometro.text = TiempoCronoTextoExacto();
	}

	public virtual float TiempoCronoNumerico()
	{
		return tiempo_crono;
	}

	/// <summary>
	/// Minutes, seconds and thousandths, for example 83.5 s gives "1:23.500".
	/// </summary>
	public virtual string TiempoCronoTextoExacto()
	{
		int milesimas = Mathf.FloorToInt(tiempo_crono * 1000);
		return (milesimas / 60000) + ":" + (milesimas / 1000 % 60).ToString("00") + "." + (milesimas % 1000).ToString("000");
	}
}
