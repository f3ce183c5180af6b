using UnityEngine;
using UnityScript.Lang;
/// <summary>
/// Holds the four wheel colliders of a computer car and applies the friction curve and suspension
/// height to them.
/// </summary>
public class ParametrosCocheIA : MonoBehaviour {
	public ParametrosCocheIA(){}
	public WheelCollider wheel_collider_delantero_derecho;
	public WheelCollider wheel_collider_delantero_izquierdo;
	public WheelCollider wheel_collider_trasero_derecho;
	public WheelCollider wheel_collider_trasero_izquierdo;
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
		
		// Fixed order front right, front left, rear right, rear left; the loops below rely on
		// exactly four entries.
		array_wheel_colliders = (WheelCollider[])new Array(4).ToBuiltin(typeof(WheelCollider));
		array_wheel_colliders[0] = wheel_collider_delantero_derecho;
		array_wheel_colliders[1] = wheel_collider_delantero_izquierdo;
		array_wheel_colliders[2] = wheel_collider_trasero_derecho;
		array_wheel_colliders[3] = wheel_collider_trasero_izquierdo;
		ParametrosInicialesWheelColliders();
	}
	
	/// <summary>
	/// Copies every friction curve field and the suspension distance onto each wheel. It runs from
	/// Awake, so curva_de_friccion and all four colliders must be assigned in the inspector before
	/// the object wakes.
	/// </summary>
	public virtual void ParametrosInicialesWheelColliders () {
		
		for(int i = 0; i < array_wheel_colliders.Length; i++)
		{
			
			float forward_friction_extremum_slip = curva_de_friccion.forward_friction_extremum_slip;
			float forward_friction_extremum_value;
			float forward_friction_asymptote_slip;
			float forward_friction_asymptote_value;
			float forward_friction_stiffness_factor;
			float sideways_friction_extremum_slip;
			float sideways_friction_extremum_value;
			float sideways_friction_asymptote_slip;
			float sideways_friction_asymptote_value;
			float sideways_friction_stiffness_factor;
			// WheelFrictionCurve is a struct, so each change is made on a copy and written back;
			// assigning to the field of the property directly would not compile.
			var tmp0_forwardFriction = array_wheel_colliders[i].forwardFriction;
			
			tmp0_forwardFriction.extremumSlip = forward_friction_extremum_slip;
			array_wheel_colliders[i].forwardFriction = tmp0_forwardFriction;
			forward_friction_extremum_value = curva_de_friccion.forward_friction_extremum_value;
			var tmp1_forwardFriction = array_wheel_colliders[i].forwardFriction;
			
			tmp1_forwardFriction.extremumValue = forward_friction_extremum_value;
			array_wheel_colliders[i].forwardFriction = tmp1_forwardFriction;
			forward_friction_asymptote_slip = curva_de_friccion.forward_friction_asymptote_slip;
			var tmp2_forwardFriction = array_wheel_colliders[i].forwardFriction;
			
			tmp2_forwardFriction.asymptoteSlip = forward_friction_asymptote_slip;
			array_wheel_colliders[i].forwardFriction = tmp2_forwardFriction;
			forward_friction_asymptote_value = curva_de_friccion.forward_friction_asymptote_value;
			var tmp3_forwardFriction = array_wheel_colliders[i].forwardFriction;
			
			tmp3_forwardFriction.asymptoteValue = forward_friction_asymptote_value;
			array_wheel_colliders[i].forwardFriction = tmp3_forwardFriction;
			forward_friction_stiffness_factor = curva_de_friccion.forward_friction_stiffness_factor;
			var tmp4_forwardFriction = array_wheel_colliders[i].forwardFriction;
			
			tmp4_forwardFriction.stiffness = forward_friction_stiffness_factor;
			array_wheel_colliders[i].forwardFriction = tmp4_forwardFriction;
			sideways_friction_extremum_slip = curva_de_friccion.sideways_friction_extremum_slip;
			var tmp5_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
			
			tmp5_sidewaysFriction.extremumSlip = sideways_friction_extremum_slip;
			array_wheel_colliders[i].sidewaysFriction = tmp5_sidewaysFriction;
			sideways_friction_extremum_value = curva_de_friccion.sideways_friction_extremum_value;
			var tmp6_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
			
			tmp6_sidewaysFriction.extremumValue = sideways_friction_extremum_value;
			array_wheel_colliders[i].sidewaysFriction = tmp6_sidewaysFriction;
			sideways_friction_asymptote_slip = curva_de_friccion.sideways_friction_asymptote_slip;
			var tmp7_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
			
			tmp7_sidewaysFriction.asymptoteSlip = sideways_friction_asymptote_slip;
			array_wheel_colliders[i].sidewaysFriction = tmp7_sidewaysFriction;
			sideways_friction_asymptote_value = curva_de_friccion.sideways_friction_asymptote_value;
			var tmp8_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
			
			tmp8_sidewaysFriction.asymptoteValue = sideways_friction_asymptote_value;
			array_wheel_colliders[i].sidewaysFriction = tmp8_sidewaysFriction;
			sideways_friction_stiffness_factor = curva_de_friccion.sideways_friction_stiffness_factor;
			var tmp9_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
			
			tmp9_sidewaysFriction.stiffness = sideways_friction_stiffness_factor;
			array_wheel_colliders[i].sidewaysFriction = tmp9_sidewaysFriction;
		}
		// Suspension is set after the loop, so the indices 0 to 3 must match the order filled in
		// Awake.
		array_wheel_colliders[0].suspensionDistance = altura_suspension;
		array_wheel_colliders[1].suspensionDistance = altura_suspension;
		array_wheel_colliders[2].suspensionDistance = altura_suspension;
		array_wheel_colliders[3].suspensionDistance = altura_suspension;
	}
	
	/// <summary>
	/// efecto 0 restores the stiffness from the friction curve, and efecto 5 sets it to zero so the
	/// tyres give no grip. Any other value leaves the wheels unchanged.
	/// </summary>
	public virtual void EstablecerParametrosWheelColliders ( int efecto ) {
		
		for(int i = 0; i < array_wheel_colliders.Length; i++)
		{
			
			if( efecto == 0 )
			{
				
				float forward_friction_stiffness_factor;
				float sideways_friction_stiffness_factor;
				forward_friction_stiffness_factor = curva_de_friccion.forward_friction_stiffness_factor;
				var tmp0_forwardFriction = array_wheel_colliders[i].forwardFriction;
				
				tmp0_forwardFriction.stiffness = forward_friction_stiffness_factor;
				array_wheel_colliders[i].forwardFriction = tmp0_forwardFriction;
				sideways_friction_stiffness_factor = curva_de_friccion.sideways_friction_stiffness_factor;
				var tmp1_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
				
				tmp1_sidewaysFriction.stiffness = sideways_friction_stiffness_factor;
				array_wheel_colliders[i].sidewaysFriction = tmp1_sidewaysFriction;
			}
			else if( efecto == 5 )
			{
				
				var tmp2_forwardFriction = array_wheel_colliders[i].forwardFriction;
				
				tmp2_forwardFriction.stiffness = 0;
				array_wheel_colliders[i].forwardFriction = tmp2_forwardFriction;
				var tmp3_sidewaysFriction = array_wheel_colliders[i].sidewaysFriction;
				
				tmp3_sidewaysFriction.stiffness = 0;
				array_wheel_colliders[i].sidewaysFriction = tmp3_sidewaysFriction;
			}
		}
	}
}
