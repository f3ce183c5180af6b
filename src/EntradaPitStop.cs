using UnityEngine;

/// <summary>
/// The pit-lane entry on the "LogicaPitStop" object; GameLogic only fetches it with GetComponent.
/// </summary>
[System.Serializable]
public class EntradaPitStop : MonoBehaviour
{
}
