using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no behaviour yet.
/// </summary>
public class SkillButtonScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
}
