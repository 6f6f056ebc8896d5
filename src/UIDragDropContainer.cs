using UnityEngine;



/// <summary>
/// Add this script to a container for drag and drop items. 'reparentTarget' is the transform
/// dropped items are meant to be parented to. If 'reparentTarget' is not set, then this object's
/// transform is used instead.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Drag and Drop Container")]
public class UIDragDropContainer : MonoBehaviour
{
	public Transform reparentTarget;

	protected virtual void Start ()
	{
		// Falls back to this object's transform, so drops have a parent when no target was
		// assigned.
		if (reparentTarget == null) reparentTarget = transform;
	}
}
