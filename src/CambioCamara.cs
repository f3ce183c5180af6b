/*
 * Cycles a camera state on each touch that begins inside the camera button while the button is
 * active, then enables exactly one of the two cameras. Start reads the button from
 * MenuAjustes_Y_Pausa on the same object and finds both camera objects by name, so all of them
 * must exist when it runs.
 */
using UnityEngine;

/// <summary>
/// Steps through the camera views with the race HUD's camera button (MenuAjustes_Y_Pausa's
/// boton_cambio_camara): states 0 to 2 use the exterior camera, 3 the cockpit one.
/// </summary>
[System.Serializable]
public class CambioCamara : MonoBehaviour
{
	public int numero_estados_camara = 4;
	private int estado_camara;
	private GUITexture boton_cambio_camara;
	private Camera camara_exterior;
	private Camera camara_cabina;

	public virtual int GetEstadoCamara()
	{
		return estado_camara;
	}

	public virtual void Start()
	{
		boton_cambio_camara = ((MenuAjustes_Y_Pausa)GetComponent(typeof(MenuAjustes_Y_Pausa))).boton_cambio_camara;
		camara_exterior = (Camera)GameObject.Find("ObjetoCamaraExterior").GetComponent(typeof(Camera));
		camara_cabina = (Camera)GameObject.Find("ObjetoCamaraCabina").GetComponent(typeof(Camera));
		EstablecerCamara();
	}

	public virtual void Update()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Began && boton_cambio_camara.HitTest(Input.GetTouch(i).position) && boton_cambio_camara.gameObject.activeInHierarchy)
			{
				// With 4 states, state 3 goes back to 0. Two touches beginning on the button in
				// one frame advance it twice.
				estado_camara = (estado_camara + 1) % numero_estados_camara;
				EstablecerCamara();
			}
		}
	}

	public virtual void EstablecerCamara()
	{
		camara_cabina.enabled = estado_camara >= 3;
		camara_exterior.enabled = estado_camara < 3;
	}
}
