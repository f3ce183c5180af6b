using UnityEngine;

/// <summary>
/// The player's driving script; the scenes here only fetch it with GetComponent.
/// </summary>
[System.Serializable]
public class ControlCochePlayer : MonoBehaviour
{
}
