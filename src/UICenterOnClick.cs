/*
 * When an item is clicked, this component scrolls it into the center of its scroll view and then
 * records a character choice through ManageItem. A UICenterOnChild in a parent takes priority; if
 * there is none, a clipped parent UIPanel is sprung toward the item instead. The clicked object's
 * name picks the branch. Item 0 always records 0 through SetRandomChar. Every other item first
 * asks GetNotiChar about ManaCharClick.NumClick. In every branch that records a choice, star is
 * shown, and a sound plays when GetSound returns 1.
 */
using UnityEngine;



/// <summary>
/// Put this script on a child within a UICenterOnChild container in order to center it when clicked.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Center Scroll View on Click")]
public class UICenterOnClick : MonoBehaviour
{
	/// <summary>
	/// Activated whenever a branch below records a choice; nothing here deactivates it.
	/// </summary>
	public GameObject star;
	/// <summary>
	/// Clip played for Item 1 to Item 10 and Item 31 to Item 37.
	/// </summary>
	public AudioClip Cat;
	/// <summary>
	/// Clip played for Item 0 and for any name that reaches the default branch.
	/// </summary>
	public AudioClip othChoose;
	/// <summary>
	/// Centering runs before the switch, so any state the centering changes is already in place
	/// when the switch reads ManaCharClick.NumClick.
	/// </summary>
	void OnClick ()
	{
		
		var container = NGUITools.FindInParents<UICenterOnChild>(gameObject);

		var panel = NGUITools.FindInParents<UIPanel>(gameObject);

		// If the container exists but is disabled, nothing scrolls, and the panel branch is
		// skipped as well.
		if (container != null)
		{
			// Centering the clicked item sets ManaCharClick.NumClick to it before the switch below.
			if (container.enabled)
			{
				container.CenterOn(transform);
			}
		}
		else if (panel != null && panel.clipping != UIDrawCall.Clipping.None)
		{
			var sv = panel.GetComponent<UIScrollView>();
			// Target local position for the panel: the item's position in panel space, negated.
			// For example, an item at (120, 40) gives a target of (-120, -40).
			var offset = -panel.cachedTransform.InverseTransformPoint(transform.position);
			// On an axis the scroll view cannot move along, the target keeps the panel's current
			// coordinate, so the panel does not move on that axis.
			if (!sv.canMoveHorizontally) offset.x = panel.cachedTransform.localPosition.x;
			if (!sv.canMoveVertically) offset.y = panel.cachedTransform.localPosition.y;
			// Animates the panel toward the target with spring strength 6 rather than jumping
			// there.
			SpringPanel.Begin(panel.cachedGameObject, offset, 6f);
		}



		// Matching is on exact object names. Names not listed, including Item 11 to Item 30, fall
		// to the default branch.
		switch(this.gameObject.name) {
	
		// Unlike the other branches, this one skips the GetNotiChar check, passes 0 instead of 1,
		// and never calls SetCharChoose.
		case "Item 0" : 
			ManageItem.SetRandomChar (0);
			star.SetActive(true);
			if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (othChoose,1f,1f);
			}
			break;
			
		case "Item 1" :
			// The choice is recorded only when GetNotiChar for the current NumClick returns
			// exactly 1. Otherwise this click changes no state and plays no sound.
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				// The stored choice is NumClick, not this item's number, so the index comes from
				// whatever NumClick holds at this point.
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
					
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 2" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
			
		case "Item 3" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 4" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 5" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 6" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 7" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 8" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 9" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 10" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 31" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 32" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 33" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 34" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 35" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 36" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
			
		case "Item 37" :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (Cat,1f,1f);
				}
			}
			break;
		
		// Same steps as the named item branches, except that it plays othChoose instead of Cat.
		default :
			if ( ManageItem.GetNotiChar(ManaCharClick.NumClick) == 1 ) {
				
				ManageItem.SetRandomChar (1);
				ManageItem.SetCharChoose (ManaCharClick.NumClick);
				star.SetActive(true);
				if ( ManageItem.GetSound () == 1) {
				
				NGUITools.PlaySound (othChoose,1f,1f);
				}
			}
			break;
		
		
		
		}


	}
}
