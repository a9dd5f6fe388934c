using System;
using UnityEngine;

/// <summary>
/// Serializable, so Unity can save and edit instances held in component fields.
/// </summary>
[Serializable]
public class FacebookMapAvatars {
	public GameObject avatar;
	public int positions;
	public string fbid;
}
