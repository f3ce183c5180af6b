/*
 * Turns the car's collisions into damage, sound, particles and a short-lived impacting flag, which
 * other code can read through GetImpactando and GetTagPlayerIAImpacto. OnCollisionEnter passes
 * each hit to a coroutine that sorts it by what was struck and by relative speed. Moderate hits
 * add to the Carroceria hit count. A hit on the object named PlayerIA faster than 80 starts the
 * wreck through ChoqueIrreparable and sets a global flag. efecto_impacto is shared by all hits, so
 * damage and sound happen at most once per half second.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Colisionador : MonoBehaviour
{
    public AudioSource sonido_impacto;
    private Carroceria script_carroceria;
    public ChoqueIrreparable script_choque_irreparable;
    public GameObject particulas_impacto;
    private bool efecto_impacto = true;
    private bool impactando_con_ia = false;
    private string tag_player_ia;

    public virtual bool GetImpactando()
    {
        return this.impactando_con_ia;
    }

    public virtual string GetTagPlayerIAImpacto()
    {
        return this.tag_player_ia;
    }

    /// <summary>
    /// Carroceria must be on the same GameObject, because every counted hit uses this reference.
    /// </summary>
    public virtual void Awake()
    {
        this.sonido_impacto.pitch = 0.5f;
        this.sonido_impacto.volume = 0.5f;
        this.sonido_impacto.playOnAwake = false;
        this.script_carroceria = ((Carroceria)this.GetComponent(typeof(Carroceria)));
    }

    public virtual void OnCollisionEnter(Collision colision)
    {
        this.StartCoroutine(this.EstablecerParametrosImpacto(1, colision));
    }

    /// <summary>
    /// PlayerIA is matched by object name, but the tag stored for callers is the other object's
    /// tag. Hits at a relative speed of 10 or less do nothing.
    /// </summary>
    public virtual IEnumerator EstablecerParametrosImpacto(float t, Collision col)
    {
        if (col.gameObject.name == "PlayerIA")
        {
            if (col.relativeVelocity.magnitude > 10 && col.relativeVelocity.magnitude <= 80)
            {
                // For example, with two hits 0.3 s apart, both show particles. Only the first adds
                // a hit and plays sound, because efecto_impacto stays false until 0.5 s after that
                // first hit.
                if (this.efecto_impacto)
                {
                    this.script_carroceria.ModificarEstadoImpactos();
                    this.efecto_impacto = false;
                    this.EfectoSonidoImpacto();
                    this.StartCoroutine(this.EstablecerEfectoImpacto(0.5f));
                }

                this.StartCoroutine(this.ActivarParticulasImpacto(col));
                this.tag_player_ia = col.gameObject.tag;
                this.impactando_con_ia = true;
                yield return new WaitForSeconds(t);
                // Once the t-second window ends, the tag reads the string "null", not a null
                // reference.
                this.tag_player_ia = "null";
                this.impactando_con_ia = false;
            }
            else
            {
                if (col.relativeVelocity.magnitude > 80)
                {
                    // Collisions between layers 8 and 9 are ignored for 1.5 s while the wreck
                    // plays. This branch does not clear impactando_con_ia afterwards.
                    this.StartCoroutine(this.EstablecerLayers(1.5f));
                    this.script_choque_irreparable.enabled = true;
                    this.impactando_con_ia = true;
                    if (this.efecto_impacto)
                    {
                        this.efecto_impacto = false;
                        this.EfectoSonidoImpacto();
                        this.StartCoroutine(this.EstablecerEfectoImpacto(0.5f));
                    }

                    this.ImpactoMortal();
                }

            }

        }
        else
        {
            if (col.gameObject.tag == "Muro")
            {
                // A wall hit counts only above a relative speed of 20, and it leaves tag_player_ia
                // unchanged.
                if (col.relativeVelocity.magnitude > 20)
                {
                    if (this.efecto_impacto)
                    {
                        this.script_carroceria.ModificarEstadoImpactos();
                        this.efecto_impacto = false;
                        this.EfectoSonidoImpacto();
                        this.StartCoroutine(this.EstablecerEfectoImpacto(0.5f));
                    }

                    this.StartCoroutine(this.ActivarParticulasImpacto(col));
                    this.impactando_con_ia = true;
                    yield return new WaitForSeconds(t);
                    this.impactando_con_ia = false;
                }

            }

        }

    }

    public virtual void ImpactoMortal()
    {
        VariablesGlobales.impacto_mortal = true;
    }

    public virtual IEnumerator EstablecerLayers(float t)
    {
        Physics.IgnoreLayerCollision(8, 9, true);
        yield return new WaitForSeconds(t);
        Physics.IgnoreLayerCollision(8, 9, false);
    }

    public virtual IEnumerator EstablecerEfectoImpacto(float t)
    {
        yield return new WaitForSeconds(t);
        this.efecto_impacto = true;
    }

    public virtual void EfectoSonidoImpacto()
    {
        if (this.sonido_impacto.gameObject.activeInHierarchy)
        {
            this.sonido_impacto.PlayOneShot(this.sonido_impacto.clip, 1.0f);
        }

    }

    public virtual IEnumerator ActivarParticulasImpacto(Collision col)
    {
        // Only the first contact point is used. There is a single particle object that gets moved
        // there, so a later hit moves it again.
        this.particulas_impacto.transform.position = col.contacts[0].point;
        this.particulas_impacto.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        this.particulas_impacto.SetActive(false);
    }

}
