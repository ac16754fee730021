using UnityEngine;

/// <summary>
/// Marks an object of the world board that blocks the way (rocks, trees). Player bumps into it
/// through AttemptMove&lt;Destruction&gt;; nothing happens to it.
/// </summary>
public class Destruction : MonoBehaviour
{
}
