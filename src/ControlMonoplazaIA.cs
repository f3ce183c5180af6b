/*
 * Drives a computer car along a chain of Waypoint objects. Awake finds the starting waypoint by
 * name, takes the wheel colliders from ParametrosCocheIA and lowers the centre of mass. On each
 * physics step, FixedUpdate reads the speed and applies the steering worked out on the previous
 * step. It then lets NavigateTowardsWaypoint aim at and advance the waypoint, picks a gear with
 * CambioDeMarchas and divides the base torque by that gear's entry. Update raises the rigidbody
 * drag every frame from the speed that FixedUpdate stored.
 */
using UnityEngine;
/// <summary>
/// Computer car that steers towards waypoints and applies the same torque to all
/// four wheels.
/// </summary>
public class ControlMonoplazaIA : MonoBehaviour {
	private string nombre_piloto;
	private Texture2D icono_piloto;
	public WheelCollider rueda_delantera_izquierda;
	public WheelCollider rueda_delantera_derecha;
	public WheelCollider rueda_trasera_izquierda;
	public WheelCollider rueda_trasera_derecha;
	WheelHit ground_hit_rueda_delantera_izquierda;
	WheelHit ground_hit_rueda_delantera_derecha;
	WheelHit ground_hit_rueda_trasera_izquierda;
	WheelHit ground_hit_rueda_trasera_derecha;
	float revoluciones_rueda_delantera_derecha;
	float revoluciones_rueda_delantera_izquierda;
	public float[] array_marchas;
	int marcha_actual;
	public float divisor_drag;
	public int engine_torque_base;
	public int engine_torque_resultante = 221;
	float empuje;
	float velocidad_rigidbody;
	float velocidad_rigidbody_km_h;
	float input_motor;
	float input_giro;
	float input_giro_maximo = 10;
	float input_frenada = -1; 
	float velocidad_minima_frenada = 45;
	float distancia_reduccion_velocidad = 80;
	/// <summary>
	/// Radius in world units around the active waypoint; once the car is nearer than this, it moves
	/// on to the following waypoint.
	/// </summary>
	float distancia_minima_punto = 40;
	bool desatascando_vehiculo;
	float tiempo_parado;
	float tiempo_desatascar;
	float tiempo_ejecucion_bloque_codigo;
	bool en_pitlane;
	int numero_paradas;
	int carril;
	public Waypoint active_waypoint;
	public string waypoint_string;
	GameObject objeto_waypoint;
	Vector3 posicion_relativa_a_waypoint;
	Vector3 posicion_relativa_a_player;
	GameObject player;
	float distancia_al_player;

	GestionarSalida script_gestionar_salida;
	public ParametrosCocheIA script_parametros_coche;

	public virtual void SetNombrePiloto ( string nombre ) {
		
		nombre_piloto = nombre;
	}
	
	public virtual void SetIconoPiloto ( Texture2D icono ) {
		
		icono_piloto = icono;
	}
	
	/// <summary>
	/// The stored value is read on every FixedUpdate, so a new base torque acts from the next
	/// physics step.
	/// </summary>
	public virtual void SetEngineTorqueBase ( int engine_torque ) {
		
		engine_torque_base = engine_torque;
	}
	
	public virtual void SetEnPitlane ( bool pitlane ) {
		
		en_pitlane = pitlane;
	}
	
	public virtual void SetCarril ( int c ) {
		
		carril = c;
	}

	public virtual void Awake () {
		
		
		// waypoint_string must name a scene object carrying a Waypoint, and
		// script_parametros_coche must be assigned in the Inspector, otherwise these lookups fail
		// before the car can move.
		objeto_waypoint = GameObject.Find(waypoint_string);
		active_waypoint = (Waypoint)objeto_waypoint.GetComponent("Waypoint");
		script_gestionar_salida = (GestionarSalida)GameObject.Find("GameLogic").GetComponent(typeof(GestionarSalida));
		// Wheel references set in the Inspector are replaced by the ones held on
		// ParametrosCocheIA, so both components drive the same colliders.
		rueda_delantera_derecha = script_parametros_coche.GetWheelColliderDelanteroDerecho();
		rueda_delantera_izquierda = script_parametros_coche.GetWheelColliderDelanteroIzquierdo();
		rueda_trasera_derecha = script_parametros_coche.GetWheelColliderTraseroDerecho();
		rueda_trasera_izquierda = script_parametros_coche.GetWheelColliderTraseroIzquierdo();
		// The y value is lowered to -0.52 while x and z are set to zero; the axes are set on a copy
		// and written back because centerOfMass returns a copy.
		var centro_de_masa = rigidbody.centerOfMass;
		centro_de_masa.y = -0.52f;
		centro_de_masa.x = 0;
		centro_de_masa.z = 0;
		rigidbody.centerOfMass = centro_de_masa;
		Debug.Log(rigidbody.centerOfMass);
	}
	
	// Use this for initialization
	public virtual void Start () {
		player = GameObject.FindGameObjectWithTag("Player");
		
	}
	
	public virtual void Update () {
		
		// Drag grows linearly with the speed measured in FixedUpdate, with a floor of 0.2: with
		// divisor_drag at 100, 50 m/s gives 0.5, while 10 m/s gives 0.1, which is raised to 0.2.
		rigidbody.drag = velocidad_rigidbody / divisor_drag;
		if( rigidbody.drag < 0.2f )
		{
			
			rigidbody.drag = 0.2f;
		}
	}
	
	public virtual void FixedUpdate () {
		
		revoluciones_rueda_delantera_derecha = rueda_delantera_derecha.rpm;
		velocidad_rigidbody = rigidbody.velocity.magnitude;
		// The angle uses the input_giro left by the previous step's NavigateTowardsWaypoint, so
		// steering trails the waypoint aim by one physics step.
		rueda_delantera_izquierda.steerAngle = input_giro_maximo * input_giro;
		rueda_delantera_derecha.steerAngle = rueda_delantera_izquierda.steerAngle;
		NavigateTowardsWaypoint();
		// The gear is chosen before the torque division below reads marcha_actual; a base of 221
		// over a gear entry of 2 gives 110.5 on each wheel.
		CambioDeMarchas();
		// Torque is engine_torque_base, set from difficulty and grid rank.
		// Each gear entry divides it, so array_marchas needs at least seven entries and none of
		// them may be zero.
		empuje = engine_torque_base / array_marchas[marcha_actual];
		Debug.Log(empuje);
		rueda_delantera_izquierda.motorTorque = empuje;
		rueda_delantera_derecha.motorTorque = empuje;
		rueda_trasera_izquierda.motorTorque = empuje;
		rueda_trasera_derecha.motorTorque = empuje;
	}
	
	public virtual void CambioDeMarchas () {
		
		// Speed is converted from metres per second to km/h and compared against the ascending
		// thresholds in ReglajesCoche.array_velocidad_predeterminada; 30 m/s is 108 km/h, which
		// with first two thresholds of 80 and 120 selects gear 1.
		velocidad_rigidbody_km_h = velocidad_rigidbody * 3.6f;
		if( velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[0] )
		{
			
			marcha_actual = 0;
		}
		else if( velocidad_rigidbody_km_h >= ReglajesCoche.array_velocidad_predeterminada[0] && velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[1] )
		{
			
			marcha_actual = 1;
		}
		else if( velocidad_rigidbody_km_h >= ReglajesCoche.array_velocidad_predeterminada[1] && velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[2] )
		{
			
			marcha_actual = 2;
		}
		else if( velocidad_rigidbody_km_h >= ReglajesCoche.array_velocidad_predeterminada[2] && velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[3] )
		{
			
			marcha_actual = 3;
		}
		else if( velocidad_rigidbody_km_h >= ReglajesCoche.array_velocidad_predeterminada[3] && velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[4] )
		{
			
			marcha_actual = 4;
		}
		else if( velocidad_rigidbody_km_h >= ReglajesCoche.array_velocidad_predeterminada[4] && velocidad_rigidbody_km_h < ReglajesCoche.array_velocidad_predeterminada[5] )
		{
			
			marcha_actual = 5;
		}
		else if( velocidad_rigidbody_km_h > ReglajesCoche.array_velocidad_predeterminada[5] )
		{
			
			marcha_actual = 6;
		}
	}
	
	public virtual void NavigateTowardsWaypoint () {
		
		// The waypoint is moved to the car's own height before converting to local space, so a
		// height difference between car and waypoint does not bend the steering.
		posicion_relativa_a_waypoint = transform.InverseTransformPoint(new Vector3(active_waypoint.transform.position.x, transform.position.y, active_waypoint.transform.position.z));
		// Local x over distance is the sine of the bearing, from -1 (full left) to 1 (full right),
		// later scaled by input_giro_maximo; a waypoint 5 units right and 5 ahead gives about
		// 0.71, or roughly 7.1 degrees of steer.
		input_giro = posicion_relativa_a_waypoint.x / posicion_relativa_a_waypoint.magnitude;
		if( Vector3.Distance(active_waypoint.gameObject.transform.position, transform.position) < distancia_minima_punto )
		{
			
			// Passing false never requests a pit stop, so the car follows the waypoint's next
			// link.
			active_waypoint = active_waypoint.CalcularSiguienteWaypoint(this.gameObject, false);
		}
	}
}
