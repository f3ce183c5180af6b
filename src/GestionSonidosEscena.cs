/*
 * Keeps two flags that the pause menu reads back and mirrors them onto the mute setting of the
 * music source and of every effect source. Both flags start true, yet no source is unmuted until
 * an Activar call runs.
 */
using UnityEngine;

/// <summary>
/// Music and sound effects of a race scene, each switched on and off from the pause menu.
/// </summary>
[System.Serializable]
public class GestionSonidosEscena : MonoBehaviour
{
	public AudioSource musica;
	public AudioSource[] array_sonidos_fx;
	private bool musica_activada = true;
	private bool efectos_activados = true;

	public virtual bool GetMusicaActivada()
	{
		return musica_activada;
	}

	public virtual bool GetEfectosActivados()
	{
		return efectos_activados;
	}

	public virtual void ActivarMusica()
	{
		musica_activada = true;
		musica.mute = false;
	}

	public virtual void DesactivarMusica()
	{
		musica_activada = false;
		musica.mute = true;
	}

	public virtual void ActivarSonidosFX()
	{
		EstablecerSonidosFX(true);
	}

	public virtual void DesactivarSonidosFX()
	{
		EstablecerSonidosFX(false);
	}

	public virtual void EstablecerSonidosFX(bool activados)
	{
		// The flag and every source's mute are set together, so they stay in step.
		efectos_activados = activados;
		for (int i = 0; i < array_sonidos_fx.Length; i++)
		{
			array_sonidos_fx[i].mute = !activados;
		}
	}
}
