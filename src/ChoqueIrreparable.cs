/*
 * Plays a one-off wreck effect each time the component is enabled. It frees the car's rigidbody,
 * pushes away every rigidbody within radio_explosion of punto_explosion, and can switch on smoke
 * after tiempo_aparicion_humo seconds.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class ChoqueIrreparable : MonoBehaviour
{
    public int fuerza_explosion = 100000;
    public int radio_explosion = 100;
    public bool efecto_humo = false;
    public float tiempo_aparicion_humo = 0.5f;
    public Transform punto_explosion;
    public GameObject particulas_humo;

    public virtual void OnEnable()
    {
        this.rigidbody.constraints = RigidbodyConstraints.None;
        // Colliders that have no rigidbody are skipped. The last argument, 3, is the upwards
        // modifier, which lifts bodies as they are pushed.
        Collider[] colisionadores = Physics.OverlapSphere(this.punto_explosion.position, this.radio_explosion);
        foreach (Collider colisionador in colisionadores)
        {
            if (colisionador.rigidbody)
            {
                colisionador.rigidbody.AddExplosionForce(this.fuerza_explosion, this.punto_explosion.position, this.radio_explosion, 3.0f);
            }
        }
        if (this.efecto_humo)
        {
            this.StartCoroutine(this.ActivarHumo());
        }

    }

    public virtual IEnumerator ActivarHumo()
    {
        yield return new WaitForSeconds(this.tiempo_aparicion_humo);
        this.particulas_humo.SetActive(true);
    }

}
