/*
 * A waypoint links to the next one and, when a stop is requested, to one pit-lane waypoint per
 * computer car. Awake turns each connected waypoint to face its successor, and the editor draws
 * the link in green, or in red when the waypoint is selected.
 */
using UnityEngine;
public class Waypoint : MonoBehaviour {
	public Waypoint next;
	public Waypoint[] array_waypoints_pitlane;
	public bool waypoint_punto_frenada;
	
	public virtual bool GetWaypointPuntoFrenada () {
		
		return waypoint_punto_frenada;
	}
	
	public virtual void Awake () {
		
		if( !next )
		{
			
			Debug.Log("This waypoint is not connected, you need to set the next waypoint!", this);
			return;
		}
		AlinearWaypoint();
	}
	
	public virtual Waypoint CalcularSiguienteWaypoint ( GameObject player_ia , bool efectuar_parada  ) {
		Waypoint waypoint;
		
		// A pit-lane entry is chosen only when the array is non-empty and a stop is requested. The
		// car is then marked as in the pit lane, which needs a ControlMonoplazaIA on it. Tags
		// Player_IA_0 to Player_IA_9 pick entries 0 to 9 and any other tag picks entry 10, so the
		// array needs eleven entries.
		if( array_waypoints_pitlane.Length > 0 && efectuar_parada != false )
		{
			
			((ControlMonoplazaIA)player_ia.GetComponent(typeof(ControlMonoplazaIA))).SetEnPitlane(true);
			waypoint = player_ia.gameObject.tag == "Player_IA_0" ? array_waypoints_pitlane[0] : (player_ia.gameObject.tag == "Player_IA_1" ? array_waypoints_pitlane[1] : (player_ia.gameObject.tag == "Player_IA_2" ? array_waypoints_pitlane[2] : (player_ia.gameObject.tag == "Player_IA_3" ? array_waypoints_pitlane[3] : (player_ia.gameObject.tag == "Player_IA_4" ? array_waypoints_pitlane[4] : (player_ia.gameObject.tag == "Player_IA_5" ? array_waypoints_pitlane[5] : (player_ia.gameObject.tag == "Player_IA_6" ? array_waypoints_pitlane[6] : (player_ia.gameObject.tag == "Player_IA_7" ? array_waypoints_pitlane[7] : (player_ia.gameObject.tag == "Player_IA_8" ? array_waypoints_pitlane[8] : (player_ia.gameObject.tag == "Player_IA_9" ? array_waypoints_pitlane[9] : array_waypoints_pitlane[10])))))))));
		}
		else
		{
			
			waypoint = next;
		}
		return waypoint;
	}
	
	public virtual void AlinearWaypoint () {
		
		transform.LookAt(next.gameObject.transform.position);
	}
	
	public virtual void OnDrawGizmos () {
		
		if( next )
		{
			
			Gizmos.color = Color.green;
			Gizmos.DrawLine(transform.position, next.transform.position);
		}
	}
	
	public virtual void OnDrawGizmosSelected () {
		
		if( next )
		{
			
			Gizmos.color = Color.red;
			Gizmos.DrawLine(transform.position, next.transform.position);
		}
	}
}
