/*
 * Turns a base engine torque into an adjusted one by adding offsets for tyre wear and for the
 * chosen compound against the track state reported by ClimaCarrera. Start must have run before
 * EstablecerEngineTorque is called, since the method queries that component.
 */
using UnityEngine;
public class ModificadorEngineTorqueIA : MonoBehaviour {
	
	ClimaCarrera script_clima_carrera;

	// Use this for initialization
	public virtual void Start () {
		
		script_clima_carrera = (ClimaCarrera)GameObject.Find("GameLogic").GetComponent(typeof(ClimaCarrera));
		
	}
	
	public virtual float EstablecerEngineTorque ( int engine_torque_base , TipoNeumatico neumatico_seleccionado , float estado_neumaticos  ) {
		float modificador_torque = 0.0f;
		float engine_torque_resultante = 0.0f;
		
		// Wear below 5 costs 40, wear from 5 up to 20 costs 20, and 20 or more costs nothing.
		if( (estado_neumaticos < 20) && (estado_neumaticos >= 5) )
		{
			
			modificador_torque -= 20;
		}
		else if( (estado_neumaticos < 5) )
		{
			
			modificador_torque -= 40;
		}
		// Dry-weather compounds get +10, +5, 0 or -5 and lose 10 more on a wet track, while the
		// two rain compounds are penalised on a dry track instead.
		if( neumatico_seleccionado == TipoNeumatico.super_blandos )
		{
			
			modificador_torque += 10;	//Motor
			if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 10;	//Motor
			}
			
		}
		else if( neumatico_seleccionado == TipoNeumatico.blandos )
		{
			
			modificador_torque += 5;	//Motor
			if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 10;	//Motor
			}
			
		}
		else if( neumatico_seleccionado == TipoNeumatico.medios )
		{
			
			modificador_torque += 0;	//Motor
			if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 10;	//Motor
			}
			
		}
		else if( neumatico_seleccionado == TipoNeumatico.duros )
		{
			
			modificador_torque -= 5;	//Motor
			if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 10;	//Motor
			}
			
		}
		else if( neumatico_seleccionado == TipoNeumatico.lluvia_intermedios )
		{
			
			modificador_torque += 0;	//Motor
			if( script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 5;	//Motor
			}
			else if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque += 0;	//Motor
			}
			
		}
		else if( neumatico_seleccionado == TipoNeumatico.lluvia_extrema )
		{
			
			modificador_torque += 0;	//Motor
			if( script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque -= 20;	//Motor
			}
			else if( !script_clima_carrera.GetPistaSeca() )
			{
				
				modificador_torque += 5;	//Motor
			}
			
		}
		// Offsets simply add up: base 221 with wear 12 on soft tyres on a wet track gives 221 - 20
		// + 5 - 10 = 196; a compound outside the listed ones adds nothing.
		engine_torque_resultante = engine_torque_base + modificador_torque;
		
		return engine_torque_resultante;
	}
}
