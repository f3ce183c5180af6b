using System.Collections;
using UnityEngine;

/// <summary>
/// Effects on the player's car: the water spray its wheels throw up on a wet track.
/// </summary>
[System.Serializable]
public class EfectosCoche : MonoBehaviour
{
	public GameObject estela_agua;

	public virtual IEnumerator ActivarEstelaAgua(float t)
	{
		yield return new WaitForSeconds(t);
		estela_agua.SetActive(true);
	}

	public virtual IEnumerator DesactivarEstelaAgua(float t)
	{
		yield return new WaitForSeconds(t);
		estela_agua.SetActive(false);
	}
}
