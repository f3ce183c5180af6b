using UnityEngine;

/// <summary>
/// The rivals' rear rain lights: each rival car carries them in a child named "LucesTraseras".
/// </summary>
[System.Serializable]
public class ControlLucesTraseras : MonoBehaviour
{
	public virtual void EncenderLuces(bool encender)
	{
		GameObject[] array_monoplazas_ia = ((ConfiguradorPartida)GetComponent(typeof(ConfiguradorPartida))).GetArrayMonoplazasIA();
		for (int i = 0; i < array_monoplazas_ia.Length; i++)
		{
			array_monoplazas_ia[i].transform.Find("LucesTraseras").gameObject.SetActive(encender);
		}
	}
}
