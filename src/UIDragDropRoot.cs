using UnityEngine;



/// <summary>
/// If you want to be able to drag & drop items between different panels, then you will want to make
/// their parent game objects use this script rather than try to directly manipulate panel.depth.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag and Drop Root")]
public class UIDragDropRoot : MonoBehaviour
{
	public static Transform root;

	// Keep track of the root object
	void OnEnable (){ root = transform; }
	/// <summary>
	/// Clears only if this object is still the root, so disabling an older root keeps a newer one.
	/// </summary>
	void OnDisable (){ if (root == transform) root = null; }
}
