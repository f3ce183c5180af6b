/*
 * Moves two drop objects apart from a shared center, one along its own right axis and one along
 * its own left axis, at speed units per second. Both snap back to the center every two seconds so
 * the effect repeats.
 */
using UnityEngine;

[System.Serializable]
public class EfectoAguaCamara : MonoBehaviour
{
    public GameObject gota_derecha;
    public GameObject gota_izquierda;
    public Transform centro;
    public float speed;
    private float tiempo_reinicio;
    public virtual void Start()
    {
        gota_derecha.transform.position = centro.position;
        gota_izquierda.transform.position = centro.position;
    }

    public virtual void Update()
    {
        this.tiempo_reinicio = this.tiempo_reinicio + Time.deltaTime;
        // Once the accumulated time passes 2 seconds it restarts from zero, dropping any excess.
        if (this.tiempo_reinicio > 2)
        {
            tiempo_reinicio = 0;
            this.gota_derecha.transform.position = centro.position;
            this.gota_izquierda.transform.position = centro.position;
        }
        this.gota_derecha.transform.Translate(Vector3.right * Time.deltaTime * speed);
        gota_izquierda.transform.Translate(Vector3.left * Time.deltaTime * speed);
    }
}
