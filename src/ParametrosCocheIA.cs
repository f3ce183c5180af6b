/*
 * Holds the four wheel colliders of a computer car and sets their grip and suspension. Awake packs
 * the colliders into an array and copies the forward and sideways friction curves from
 * curva_de_friccion, plus the suspension distance, onto each of them.
 * EstablecerParametrosWheelColliders later switches just the stiffness of both curves between the
 * configured values and zero. ControlMonoplazaIA reads the colliders through the getters.
 */
using UnityEngine;
public class ParametrosCocheIA : MonoBehaviour {
	public WheelCollider wheel_collider_delantero_derecho;
	public WheelCollider wheel_collider_delantero_izquierdo;
	public WheelCollider wheel_collider_trasero_derecho;
	public WheelCollider wheel_collider_trasero_izquierdo;
	/// <summary>
	/// Filled in Awake so that the friction loops can treat all four colliders alike; the order is
	/// front right, front left, rear right, rear left.
	/// </summary>
	WheelCollider[] array_wheel_colliders;
	
	//Parámetros de suspensión
	public float altura_suspension;
	
	//Parámetros de fricción
	public CurvaDeFriccion curva_de_friccion;
	
	//Getter's
	public virtual WheelCollider GetWheelColliderDelanteroDerecho () {
		
		return wheel_collider_delantero_derecho;
	}
	
	public virtual WheelCollider GetWheelColliderDelanteroIzquierdo () {
		
		return wheel_collider_delantero_izquierdo;
	}
	
	public virtual WheelCollider GetWheelColliderTraseroDerecho () {
		
		return wheel_collider_trasero_derecho;
	}
	
	public virtual WheelCollider GetWheelColliderTraseroIzquierdo () {
		
		return wheel_collider_trasero_izquierdo;
	}
	
	public virtual void Awake () {
		
		// The array exists only after this Awake, so EstablecerParametrosWheelColliders must not
		// be called earlier; curva_de_friccion and all four colliders must be assigned in the
		// Inspector.
		array_wheel_colliders = new WheelCollider[4];
		array_wheel_colliders[0] = wheel_collider_delantero_derecho;
		array_wheel_colliders[1] = wheel_collider_delantero_izquierdo;
		array_wheel_colliders[2] = wheel_collider_trasero_derecho;
		array_wheel_colliders[3] = wheel_collider_trasero_izquierdo;
		ParametrosInicialesWheelColliders();
	}
	
	public virtual void ParametrosInicialesWheelColliders () {
		
		for(int i = 0; i < array_wheel_colliders.Length; i++)
		{
			
			// WheelFrictionCurve is a struct, so the changes are made on a copy and written back;
			// assigning to the field of the property directly would not compile.
			var friccion_longitudinal = array_wheel_colliders[i].forwardFriction;
			friccion_longitudinal.extremumSlip = curva_de_friccion.forward_friction_extremum_slip;
			friccion_longitudinal.extremumValue = curva_de_friccion.forward_friction_extremum_value;
			friccion_longitudinal.asymptoteSlip = curva_de_friccion.forward_friction_asymptote_slip;
			friccion_longitudinal.asymptoteValue = curva_de_friccion.forward_friction_asymptote_value;
			friccion_longitudinal.stiffness = curva_de_friccion.forward_friction_stiffness_factor;
			array_wheel_colliders[i].forwardFriction = friccion_longitudinal;
			var friccion_lateral = array_wheel_colliders[i].sidewaysFriction;
			friccion_lateral.extremumSlip = curva_de_friccion.sideways_friction_extremum_slip;
			friccion_lateral.extremumValue = curva_de_friccion.sideways_friction_extremum_value;
			friccion_lateral.asymptoteSlip = curva_de_friccion.sideways_friction_asymptote_slip;
			friccion_lateral.asymptoteValue = curva_de_friccion.sideways_friction_asymptote_value;
			friccion_lateral.stiffness = curva_de_friccion.sideways_friction_stiffness_factor;
			array_wheel_colliders[i].sidewaysFriction = friccion_lateral;
		}
		array_wheel_colliders[0].suspensionDistance = altura_suspension;
		array_wheel_colliders[1].suspensionDistance = altura_suspension;
		array_wheel_colliders[2].suspensionDistance = altura_suspension;
		array_wheel_colliders[3].suspensionDistance = altura_suspension;
	}
	
	/// <summary>
	/// efecto 0 restores the configured stiffness and efecto 5 sets it to zero, so the wheel gives
	/// no grip force although the curve shape is kept; any other value leaves the colliders
	/// unchanged.
	/// </summary>
	public virtual void EstablecerParametrosWheelColliders ( int efecto ) {
		
		for(int i = 0; i < array_wheel_colliders.Length; i++)
		{
			
			if( efecto == 0 )
			{
				
				// Only stiffness is written back; the slip and value points stay as
				// ParametrosInicialesWheelColliders set them.
				var friccion_longitudinal = array_wheel_colliders[i].forwardFriction;
				friccion_longitudinal.stiffness = curva_de_friccion.forward_friction_stiffness_factor;
				array_wheel_colliders[i].forwardFriction = friccion_longitudinal;
				var friccion_lateral = array_wheel_colliders[i].sidewaysFriction;
				friccion_lateral.stiffness = curva_de_friccion.sideways_friction_stiffness_factor;
				array_wheel_colliders[i].sidewaysFriction = friccion_lateral;
			}
			else if( efecto == 5 )
			{
				
				var friccion_longitudinal = array_wheel_colliders[i].forwardFriction;
				friccion_longitudinal.stiffness = 0;
				array_wheel_colliders[i].forwardFriction = friccion_longitudinal;
				var friccion_lateral = array_wheel_colliders[i].sidewaysFriction;
				friccion_lateral.stiffness = 0;
				array_wheel_colliders[i].sidewaysFriction = friccion_lateral;
			}
		}
	}
}
