/*
 * Keeps an NGUI scroll view snapped to the child nearest the panel's center, and refreshes a
 * character-selection display each time a child is centered. Recenter finds the scroll view among
 * the parents on first use and hooks its drag-finished events. It then picks the nearest active
 * child, shifted by leftover momentum and possibly by the next-page threshold, and hands it to
 * CenterOn. CenterOn springs the panel toward that child and passes the child's name to
 * ChangeChilCenter. ChangeChilCenter matches names "Item 0" to "Item 40" to fill labels, the star,
 * the buy button and coin textures, to enlarge the centered child and possibly to play a sound.
 * The per-instance checkisChar and the static _isshowChar together decide whether that sound
 * plays.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Attaching this script to a UIScrollView will make it so the content will automatically center on the nearest child collider when the scroll operation ends.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Center Scroll View on Child")]
public class UICenterOnChild : MonoBehaviour
{
     /// <summary>
     /// Receives ManageItem.NameCharInDSChar[n] for the centered "Item n". That array therefore
     /// needs at least 41 entries before "Item 40" can be centered without an index error.
     /// </summary>
     public UILabel nameChar;
     /// <summary>
     /// Set to "n/40" for the centered "Item n". For example, centering "Item 7" writes "7/40".
     /// </summary>
     public UILabel STT;
     /// <summary>
     /// Written only in cases 31 to 40, and only while the buy button is shown. It holds the price
     /// as display text, for example "2,000". In every other case it keeps whatever text it last
     /// had.
     /// </summary>
     public UILabel Coin;
     /// <summary>
     /// Its texture is swapped in cases 31 to 40. It gets acbtn when ManageItem.GetCoin() is at
     /// least the item's price and enBTN otherwise.
     /// </summary>
     public UITexture bgbtn;
     /// <summary>
     /// Swapped at the same moment as bgbtn. It gets accoin when enough coins are available and
     /// encoin when not.
     /// </summary>
     public UITexture IconCoin; 
     /// <summary>
     /// enBTN and encoin are the pair applied when the coin count is below the price of the
     /// centered item.
     /// </summary>
     public Texture enBTN;
     public Texture encoin;
     /// <summary>
     /// acbtn and accoin are the pair applied when the coin count reaches or passes the price.
     /// Equality counts, so exactly 2000 coins for a 2,000 item selects this pair.
     /// </summary>
     public Texture acbtn;
     public Texture accoin;
	 /// <summary>
	 /// Hidden for items 0 to 30. For items 31 to 40 it is shown only when
	 /// ManageItem.GetNotiChar(n) returns 0, and hidden for any other value.
	 /// </summary>
	 public GameObject ButtonBuy;
	 /// <summary>
	 /// Shown when the chooser value read from ManageItem equals the centered item's number, hidden
	 /// otherwise. Item 0 reads GetRandomChar for this test; all other items read getCharChoose.
	 /// </summary>
	 public GameObject star;
     /// <summary>
     /// Played for items 1 to 10 and 31 to 37. audiochoose is played for items 0, 11 to 30 and 38
     /// to 40. In every case the sound plays only when the gating described at checkisChar passes
     /// and ManageItem.GetSound() returns 1.
     /// </summary>
     public AudioClip audioCat;
     public AudioClip audiochoose;
     /// <summary>
     /// Holds the number of the last item whose sound branch ran. It starts at 2, so if "Item 2" is
     /// the first child centered, its sound branch is skipped even though _isshowChar is still
     /// true.
     /// </summary>
     private int checkisChar = 2;
     /// <summary>
     /// Static, so it is shared by every instance of this component. Each sound branch requires it
     /// to be true and sets it to false. Within this class only its initializer makes it true, so
     /// after the first branch runs, later centerings play no sound unless code outside this class
     /// sets it back to true.
     /// </summary>
     public static bool _isshowChar = true;
    /// <summary>
    /// Notification triggered when the object in the center of the scroll view changes.
    /// </summary>

    public delegate void OnCenterCallback (GameObject centeredObject);

    /// <summary>
    /// Strength of the spring used to re-center the content.
    /// </summary>
    
    public float springStrength = 8f;

    /// <summary>
    /// If the dragging goes beyond next page threshold object will be switched
    /// even if it's not centered yet.
    /// </summary>

    public float nextPageThreshold = 0f;

    /// <summary>
    /// Callback to be triggered when the centering operation completes.
    /// </summary>

    public SpringPanel.OnFinished onFinished;

    /// <summary>
    /// Callback to be triggered when the centered object changes.
    /// </summary>

    public OnCenterCallback onCenter;

	/// <summary>
	/// Returns the GameObject chosen by the latest CenterOn(target, panelCenter) call. That call
	/// sets it to null when the target, scroll view or panel was missing.
	/// </summary>
	public GameObject centeredObject { get { return mCenteredObject; } }

    /// <summary>
    /// Found lazily by Recenter and null until then. OnEnable and OnDisable test it, so on the very
    /// first enable they do nothing and Start performs the setup.
    /// </summary>
    UIScrollView mScrollView;
	GameObject mCenteredObject;

    /// <summary>
    /// The first Recenter call does the scroll-view lookup and event hookup, then snaps to the
    /// nearest child right away.
    /// </summary>
    void Start () { Recenter(); }

    /// <summary>
    /// Re-registers this component with the scroll view and snaps again, but only when an earlier
    /// Recenter already found the scroll view. On a fresh object Start handles this instead.
    /// </summary>
    void OnEnable ()
    {
        if (mScrollView)
        {
            mScrollView.centerOnChild = this;
            Recenter();
        }
    }

    /// <summary>
    /// Unlinks this component from the scroll view. The drag-finished subscriptions made in
    /// Recenter stay in place, which is why OnDragFinished checks enabled itself.
    /// </summary>
    void OnDisable ()
    {
        if (mScrollView) mScrollView.centerOnChild = null;
    }

    /// <summary>
    /// Subscribed in Recenter to the scroll view and to any scroll bars. It recenters only while
    /// the component is enabled, so a disabled component ignores drags that end.
    /// </summary>
    void OnDragFinished ()
    {
        if (enabled) Recenter();
    }

    /// <summary>
    /// Keeps the threshold non-negative; for example, -30 becomes 30. Recenter compares the signed
    /// drag against +threshold and -threshold, and it needs a positive value for that test to make
    /// sense.
    /// </summary>
    void OnValidate ()
    {
        nextPageThreshold = Mathf.Abs(nextPageThreshold);
    }

    /// <summary>
    /// The ContextMenu attribute also lets Recenter be run from the component's inspector menu.
    /// </summary>
    [ContextMenu("Execute")]
    public void Recenter ()
    {
		// The lookup and subscriptions run only while mScrollView is null. Later calls therefore
		// skip straight to the centering work and do not subscribe OnDragFinished a second time.
		if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
            
            if (mScrollView == null)
            {
                // Without a parent UIScrollView the component logs a warning and disables itself.
                // That also makes any later OnDragFinished call a no-op.
                Debug.LogWarning(GetType() + " requires " + typeof(UIScrollView) + " on a parent object in order to work", this);
                enabled = false;
                return;
            }
            else
            {
                // Makes the scroll view aware of this component and recenters after every drag
                // that ends on the content itself.
                mScrollView.centerOnChild = this;
                mScrollView.onDragFinished += OnDragFinished;
            }

            // Dragging a scroll bar ends with its own event, so each bar that exists is hooked up
            // too. Either bar may be null and is then skipped.
            if (mScrollView.horizontalScrollBar != null)
                mScrollView.horizontalScrollBar.onDragFinished += OnDragFinished;

            if (mScrollView.verticalScrollBar != null)
                mScrollView.verticalScrollBar.onDragFinished += OnDragFinished;
        }

        // With no panel there are no world corners to measure, so nothing is centered and onCenter
        // is not called.
        if (mScrollView.panel == null) return;

        // Calculate the panel's center in world coordinates
        Transform thisTrans = transform;
        // An empty container returns early. mCenteredObject keeps its previous value and onCenter
        // is not raised.
        if (thisTrans.childCount == 0) return;
        // Corners 0 and 2 are opposite corners of the panel's clip area, so their midpoint is the
        // center. For example, corners at (-100,-50) and (100,50) give a center of (0,0).
        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;

        // Offset this value by the momentum
        Vector3 pm = mScrollView.currentMomentum * mScrollView.momentumAmount;
        // NGUIMath.SpringDampen works on a copy of the momentum scaled by momentumAmount and
        // returns a displacement vector derived from it. Only that displacement is used here; pm
        // itself is not read again.
        Vector3 delta = NGUIMath.SpringDampen(ref pm, 9f, 2f);
       
        // Shifts the probe point by one hundredth of the momentum displacement, so a scroll still
        // coasting is matched to where it is heading. For example, delta (200,0,0) moves the probe
        // from (0,0,0) to (-2,0,0).
        Vector3 newPos = panelCenter - (delta * 0.01f);

        // Starting at float.MaxValue means the first active child always becomes the initial
        // candidate. closest stays null only when no child is active in the hierarchy.
        float min = float.MaxValue;
        Transform closest = null;
        // closestIndex counts every entry, inactive ones included, and is later used to look up
        // the already-centered child. activeChildIndex counts only active entries and drives the
        // next-page stepping.
        int closestIndex = 0; 
        int activeChildIndex = 0;
        // With a UIGrid on this object, the grid's own child list and order are used. Otherwise
        // the hierarchy's sibling order is used.
        UIGrid grid = GetComponent<UIGrid>();
        List<Transform> list = null;

        if (grid != null)
        {
            list = grid.GetChildList();
            // ii counts only the active entries visited so far. When a child wins, ii is that
            // child's position among the active children.
            for (int i = 0, imax = list.Count, ii = 0; i < imax; ++i)
            {
                Transform t = list[i];
                // Inactive children are skipped before ii is incremented, so they take no slot in
                // the active count.
                if (!t.gameObject.activeInHierarchy) continue;

                // Squared distance keeps the same ordering as real distance without a square root.
                // For example, children at x = -200, 0 and 200 with the probe at x = 30 give
                // 52900, 900 and 28900, so the middle one wins.
                float sqrDist = Vector3.SqrMagnitude(t.position - newPos);

                // The strict less-than keeps the earlier child on an exact tie. Two children
                // equally far from the probe resolve to the one met first.
                if (sqrDist < min)
                {
                    min = sqrDist;
                    closest = t;
                    closestIndex = i;
                    activeChildIndex = ii;
                }
                ii ++;
            }
        }
        else
        {
            // Same search as the grid branch, but over direct children in sibling order. Here list
            // stays null, and the next-page code uses that to pick its lookup path.
            for (int i = 0, imax = thisTrans.childCount, ii = 0; i < imax; ++i)
            {
                Transform t = thisTrans.GetChild(i);
                if (!t.gameObject.activeInHierarchy) continue;

                float sqrDist = Vector3.SqrMagnitude(t.position - newPos);

                if (sqrDist < min)
                {
                    min = sqrDist;
                    closest = t;
                    closestIndex = i;
                    activeChildIndex = ii;
                }
                ii ++;
            }
        }

        // Page stepping is considered only when the threshold is positive, a touch is available
        // from UICamera, something was centered before, and the nearest child is still that same
        // object. This is the case where a drag ended but did not move far enough to change the
        // nearest child on its own.
        if (nextPageThreshold > 0f &&
            UICamera.currentTouch != null && mCenteredObject != null &&
            mCenteredObject.transform == (grid != null ?
                list[closestIndex] : thisTrans.GetChild(closestIndex)))
        {
            // Reads the touch's accumulated drag and rotates it by this object's rotation, so the
            // axis test below follows the content's orientation.
            Vector3 totalDelta = UICamera.currentTouch.totalDelta;
            totalDelta = transform.rotation * totalDelta;
            float totalDeltaMagnitude = 0;
            // Horizontal movement tests x and vertical movement tests y, both keeping their sign.
            // Any other movement type uses the vector's length, which is never negative, so in
            // that mode only the "previous child" branch can fire.
            switch (mScrollView.movement)
            {
            case UIScrollView.Movement.Horizontal:
                totalDeltaMagnitude = totalDelta.x;
                break;
            case UIScrollView.Movement.Vertical:
                totalDeltaMagnitude = totalDelta.y;
                break;
            default:
                totalDeltaMagnitude = totalDelta.magnitude;
                break;
            }

            // For example, with a threshold of 50, a drag of +80 moves to the previous child, -80
            // moves to the next child, and 30 keeps the nearest child.
            if (Mathf.Abs(totalDeltaMagnitude) > nextPageThreshold)
            {
                // A positive drag selects the child before the current one in active order.
                if (totalDeltaMagnitude > nextPageThreshold)
                {
                    // The grid path reads from the grid's list; the hierarchy path below uses
                    // GetChild.
                    if (list != null)
                    {
                        // Indexes list with activeChildIndex - 1, a position counted among active
                        // entries only.
                        if (activeChildIndex > 0)
                        {
                            closest = list[activeChildIndex-1];
                        }
                        else
                        {
                            // At the first position, a plain container stays on the first entry.
                            // With a UIWrapContent present, it wraps around to the last entry.
                            closest = GetComponent<UIWrapContent>() == null ?
                                list[0] : list[list.Count - 1];
                        }
                    }
                    else if (activeChildIndex > 0)
                    {
                        // Hierarchy path: GetChild with the active-order index minus one.
                        closest = thisTrans.GetChild(activeChildIndex-1);
                    }
                    else
                    {
                        // At the first position, it stays on child 0 without UIWrapContent and
                        // wraps to the last child with it.
                        closest = GetComponent<UIWrapContent>() == null ?
                            thisTrans.GetChild(0) : thisTrans.GetChild(thisTrans.childCount - 1);
                    }
                }
                else if (totalDeltaMagnitude < -nextPageThreshold)
                {
                    // A negative drag past the threshold selects the child after the current one.
                    if (list != null)
                    {
                        // The upper bound is the full list count, not the number of active
                        // entries.
                        if (activeChildIndex < list.Count - 1)
                        {
                            closest = list[activeChildIndex+1];
                        }
                        else
                        {
                            // At the end, it stays on the last entry without UIWrapContent and
                            // wraps to the first entry with it.
                            closest = GetComponent<UIWrapContent>() == null ?
                                list[list.Count - 1] : list[0];
                        }
                    }
                    else if (activeChildIndex < thisTrans.childCount - 1)
                    {
                        // Hierarchy path: GetChild with the active-order index plus one, bounded
                        // by childCount.
                        closest = thisTrans.GetChild(activeChildIndex+1);
                    }
                    else
                    {
                        // At the end, it stays on the last child without UIWrapContent and wraps
                        // to child 0 with it.
                        closest = GetComponent<UIWrapContent>() == null ?
                            thisTrans.GetChild(thisTrans.childCount - 1) : thisTrans.GetChild(0);
                    }
                }
            }
        }

        // Passes the unshifted panelCenter, not the momentum-adjusted probe, so the spring aims
        // the chosen child at the real center. A null closest ends up clearing mCenteredObject
        // inside CenterOn.
        CenterOn(closest, panelCenter);
    }

    /// <summary>
    /// Center the scroll view on the specified target.
    /// </summary>

    void CenterOn (Transform target, Vector3 panelCenter)
    {
        // Springs the panel so that target sits at panelCenter, records the target, refreshes the
        // selection display, and then notifies onCenter. If the target, scroll view or panel is
        // missing, it clears mCenteredObject instead.
        if (target != null && mScrollView != null && mScrollView.panel != null)
        {
            // Both points are converted into the panel transform's local space, so the difference
            // is in the same units as panelTrans.localPosition, which the spring animates.
            Transform panelTrans = mScrollView.panel.cachedTransform;
	    	// Must be set before ChangeChilCenter below, which reads centeredObject.name.
	    	mCenteredObject = target.gameObject;

            // Figure out the difference between the chosen child and the panel's center in local coordinates
            Vector3 cp = panelTrans.InverseTransformPoint(target.position);
            // For example, a child at local (250,0) and a center at local (50,0) give diff
            // (200,0). The panel then springs to its localPosition minus (200,0).
            Vector3 cc = panelTrans.InverseTransformPoint(panelCenter);
            Vector3 diff = cp - cc;

            // Offset shouldn't occur if blocked
            if (!mScrollView.canMoveHorizontally) diff.x = 0f;
            // Zeroing the locked axes keeps the spring from moving the panel where the scroll view
            // cannot scroll. Zeroing z keeps the panel's depth unchanged.
            if (!mScrollView.canMoveVertically) diff.y = 0f;
            diff.z = 0f;
            
            // Spring the panel to this calculated position
            SpringPanel.Begin(mScrollView.panel.cachedGameObject,
                panelTrans.localPosition - diff, springStrength).onFinished = onFinished;
            
            // Runs as soon as the spring starts, not when it finishes. The onFinished delegate is
            // reattached to the spring on every call.
            ChangeChilCenter(centeredObject.name);
        }
        else mCenteredObject = null;
        
        // Raised for both outcomes, with null when nothing could be centered. Subscribers must
        // therefore handle a null argument.
        if (onCenter != null)
            onCenter(mCenteredObject);
    }
    /// <summary>
    /// Public entry that measures the panel center itself. mScrollView is set only by Recenter, so
    /// before the first Recenter call this does nothing, and it does not raise onCenter either.
    /// </summary>
    public void CenterOn (Transform target)
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            Vector3[] corners = mScrollView.panel.worldCorners;
            Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;

            CenterOn (target, panelCenter);
        }
    }

    /// <summary>
    /// Scales children whose name matches this GameObject's own name to 1.5 and all others to 1. It
    /// switches each child off and on again, which runs the child's OnDisable and OnEnable handlers
    /// when it was active.
    /// </summary>
    void changeList()
    {
        foreach (Transform child in transform) 
        {
            if(child.gameObject.name==gameObject.name)
            {
                child.localScale  = new Vector3(1.5f,1.5f,1.5f);
                child.gameObject.SetActive(false);
                child.gameObject.SetActive(true);
            }else{
                child.localScale  = new Vector3(1f,1f,1f);
                child.gameObject.SetActive(false);
                child.gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Switches on the centered child's exact name, "Item 0" to "Item 40". Any other name, such as
    /// "Item 41" or "item 0", matches no case and changes nothing. Each case sets the counter
    /// label, the star, ManaCharClick.NumClick, the name label and the buy state. It then loops
    /// over all children, enlarging the centered one to scale 2 at y = 50, resetting the rest to
    /// scale 1 at y = 0, and possibly playing a sound.
    /// </summary>
    private void ChangeChilCenter(string name){
	    // String switch cases compare names by exact, case-sensitive match.
	    switch(name){
	        // Item 0 is the only case whose star test reads ManageItem.GetRandomChar instead of
	        // getCharChoose.
	        case "Item 0":
	            // Items 0 to 30 never show the buy button. Its coin label and textures are left as
	            // they were.
	            ButtonBuy.gameObject.SetActive(false);
	            // Counter text for the first entry; the denominator is written as 40 in every
	            // case.
	            STT.text = "0/40";
	            // Records this item's number in the static ManaCharClick.NumClick.
	            ManaCharClick.NumClick=0;
                if(ManageItem.GetRandomChar()==0)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            // Name lookup uses the same number as the item's name suffix.
	            nameChar.text = ManageItem.NameCharInDSChar[0];
	            // Loops over direct children in hierarchy order. Every child whose name matches is
	            // enlarged, so duplicate names enlarge more than one child.
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    // The centered child gets double scale and is raised to y = 50 while
	                    // keeping its x. Its z is reset to 0.
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                         // Sound gating: _isshowChar must still be true and checkisChar must
                         // differ from 0. The first passing branch clears _isshowChar, which
                         // closes the gate for every later centering in every instance.
                         if(_isshowChar==true&&checkisChar!=0)
                         {
                            checkisChar = 0;
                            _isshowChar = false;
                            // checkisChar and _isshowChar are updated before this test, so the
                            // gate closes even when ManageItem.GetSound() is not 1 and nothing is
                            // heard.
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    // Children that are not centered go back to scale 1 at y = 0. This undoes
	                    // the enlargement from an earlier centering.
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 1 and every later case test getCharChoose for the star. This case plays
	        // audioCat when its sound gate opens.
	        case "Item 1":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "1/40";
	            ManaCharClick.NumClick=1;
                // For example, if getCharChoose returns 1, the star shows while Item 1 is centered
                // and hides for every other item.
                if(ManageItem.getCharChoose()==1)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            nameChar.text = ManageItem.NameCharInDSChar[1];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                         // Because checkisChar starts at 2, this gate can pass for Item 1 on the
                         // very first centering.
                         if(_isshowChar==true&&checkisChar!=1)
                         {
                            checkisChar = 1;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 2 follows the same steps as Item 1 with index 2.
	        case "Item 2":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "2/40";
	            ManaCharClick.NumClick=2;
                if(ManageItem.getCharChoose()==2)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            nameChar.text = ManageItem.NameCharInDSChar[2];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // checkisChar starts at 2, so this gate fails if Item 2 is the first item
                        // centered. In that case _isshowChar stays true for a later item.
                        if(_isshowChar==true&&checkisChar!=2)
                         {
                            checkisChar = 2;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 3 repeats the Item 1 steps with index 3 and audioCat.
	        case "Item 3":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "3/40";
	            ManaCharClick.NumClick=3;
                if(ManageItem.getCharChoose()==3)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            nameChar.text = ManageItem.NameCharInDSChar[3];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Passes only while _isshowChar is true and the last recorded index is not
                        // 3.
                        if(_isshowChar==true&&checkisChar!=3)
                         {
                            checkisChar = 3;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 4 sets the star before NumClick, the reverse of Items 0 to 3. The two writes do
	        // not depend on each other, so the order has no effect.
	        case "Item 4":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "4/40";
                if(ManageItem.getCharChoose()==4)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=4;
	            nameChar.text = ManageItem.NameCharInDSChar[4];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same sound gating as the earlier items, keyed on 4.
                        if(_isshowChar==true&&checkisChar!=4)
                         {
                            checkisChar = 4;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 5 repeats the Item 4 order with index 5 and audioCat.
	        case "Item 5":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "5/40";
                if(ManageItem.getCharChoose()==5)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=5;
	            nameChar.text = ManageItem.NameCharInDSChar[5];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 5.
                        if(_isshowChar==true&&checkisChar!=5)
                         {
                            checkisChar = 5;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 6 repeats the Item 4 order with index 6 and audioCat.
	        case "Item 6":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "6/40";
                if(ManageItem.getCharChoose()==6)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=6;
	            nameChar.text = ManageItem.NameCharInDSChar[6];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 6.
                        if(_isshowChar==true&&checkisChar!=6)
                         {
                            checkisChar = 6;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
	            break;
	        // Item 7 is the first case that calls changeList before the scaling loop. Items 7 to
	        // 20 all do this.
	        case "Item 7":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "7/40";
                if(ManageItem.getCharChoose()==7)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=7;
	            nameChar.text = ManageItem.NameCharInDSChar[7];
                // changeList sets each child's scale by comparing it to this object's name. The
                // loop that follows sets every child's scale and position again, so its values are
                // the ones that remain.
                changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 7, with audioCat.
                        if(_isshowChar==true&&checkisChar!=7)
                         {
                            checkisChar = 7;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
             // Item 8 repeats the Item 7 steps, changeList included, with index 8.
             case "Item 8":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "8/40";
                if(ManageItem.getCharChoose()==8)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=8;
	            nameChar.text = ManageItem.NameCharInDSChar[8];
                // changeList runs before the name-matched scaling loop, as in Item 7.
                changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 8.
                        if(_isshowChar==true&&checkisChar!=8)
                         {
                            checkisChar = 8;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
             // Item 9 repeats the Item 7 steps with index 9.
             case "Item 9":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "9/40";
                if(ManageItem.getCharChoose()==9)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=9;
	            nameChar.text = ManageItem.NameCharInDSChar[9];
                // As in Items 7 and 8, changeList runs first and each child is switched off and on
                // once more in the loop.
                changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 9, with audioCat.
                        if(_isshowChar==true&&checkisChar!=9)
                         {
                            checkisChar = 9;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
             // Item 10 is the last item that plays audioCat before Item 31. It still calls
             // changeList.
             case "Item 10":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "10/40";
                if(ManageItem.getCharChoose()==10)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=10;
	            nameChar.text = ManageItem.NameCharInDSChar[10];
                changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 10.
                        if(_isshowChar==true&&checkisChar!=10)
                         {
                            checkisChar = 10;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 11 is the first item to play audiochoose since Item 0. Items 11 to 30 all use
            // audiochoose.
            case "Item 11":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "11/40";
                if(ManageItem.getCharChoose()==11)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=11;
	            nameChar.text = ManageItem.NameCharInDSChar[11];
                // changeList is still called here; the calls continue through Item 20.
                changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 11, with audiochoose.
                        if(_isshowChar==true&&checkisChar!=11)
                         {
                            checkisChar = 11;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 12 repeats the Item 11 steps with index 12.
            case "Item 12":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "12/40";
                if(ManageItem.getCharChoose()==12)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=12;
	            nameChar.text = ManageItem.NameCharInDSChar[12];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 12.
                        if(_isshowChar==true&&checkisChar!=12)
                         {
                            checkisChar = 12;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 13 repeats the Item 11 steps with index 13.
            case "Item 13":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "13/40";
                if(ManageItem.getCharChoose()==13)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=13;
	            nameChar.text = ManageItem.NameCharInDSChar[13];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 13.
                        if(_isshowChar==true&&checkisChar!=13)
                         {
                            checkisChar = 13;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 14 repeats the Item 11 steps with index 14.
            case "Item 14":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "14/40";
                if(ManageItem.getCharChoose()==14)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=14;
	            nameChar.text = ManageItem.NameCharInDSChar[14];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 14.
                        if(_isshowChar==true&&checkisChar!=14)
                         {
                            checkisChar = 14;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 15 repeats the Item 11 steps with index 15.
            case "Item 15":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "15/40";
                if(ManageItem.getCharChoose()==15)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=15;
	            nameChar.text = ManageItem.NameCharInDSChar[15];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 15.
                        if(_isshowChar==true&&checkisChar!=15)
                         {
                            checkisChar = 15;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 16 repeats the Item 11 steps with index 16.
            case "Item 16":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "16/40";
                if(ManageItem.getCharChoose()==16)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=16;
	            nameChar.text = ManageItem.NameCharInDSChar[16];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 16.
                        if(_isshowChar==true&&checkisChar!=16)
                         {
                            checkisChar = 16;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 17 repeats the Item 11 steps with index 17.
            case "Item 17":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "17/40";
                if(ManageItem.getCharChoose()==17)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=17;
	            nameChar.text = ManageItem.NameCharInDSChar[17];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 17.
                        if(_isshowChar==true&&checkisChar!=17)
                         {
                            checkisChar = 17;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 18 repeats the Item 11 steps with index 18.
            case "Item 18":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "18/40";
                if(ManageItem.getCharChoose()==18)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=18;
	            nameChar.text = ManageItem.NameCharInDSChar[18];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 18.
                        if(_isshowChar==true&&checkisChar!=18)
                         {
                            checkisChar = 18;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 19 repeats the Item 11 steps with index 19.
            case "Item 19":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "19/40";
                if(ManageItem.getCharChoose()==19)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=19;
	            nameChar.text = ManageItem.NameCharInDSChar[19];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 19.
                        if(_isshowChar==true&&checkisChar!=19)
                         {
                            checkisChar = 19;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 20 is the last case that calls changeList.
            case "Item 20":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "20/40";
                if(ManageItem.getCharChoose()==20)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=20;
	            nameChar.text = ManageItem.NameCharInDSChar[20];
	            changeList();
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 20, with audiochoose.
                        if(_isshowChar==true&&checkisChar!=20)
                         {
                            checkisChar = 20;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // From Item 21 on there is no changeList call. Only the name-matched loop sets scale
            // and position.
            case "Item 21":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "21/40";
                if(ManageItem.getCharChoose()==21)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=21;
	            nameChar.text = ManageItem.NameCharInDSChar[21];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 21.
                        if(_isshowChar==true&&checkisChar!=21)
                         {
                            checkisChar = 21;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 22 repeats the Item 21 steps with index 22.
            case "Item 22":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "22/40";
                if(ManageItem.getCharChoose()==22)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=22;
	            nameChar.text = ManageItem.NameCharInDSChar[22];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 22.
                        if(_isshowChar==true&&checkisChar!=22)
                         {
                            checkisChar = 22;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 23 repeats the Item 21 steps with index 23.
            case "Item 23":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "23/40";
                if(ManageItem.getCharChoose()==23)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=23;
	            nameChar.text = ManageItem.NameCharInDSChar[23];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 23.
                        if(_isshowChar==true&&checkisChar!=23)
                         {
                            checkisChar = 23;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 24 repeats the Item 21 steps with index 24.
            case "Item 24":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "24/40";
                if(ManageItem.getCharChoose()==24)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=24;
	            nameChar.text = ManageItem.NameCharInDSChar[24];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 24.
                        if(_isshowChar==true&&checkisChar!=24)
                         {
                            checkisChar = 24;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 25 repeats the Item 21 steps with index 25.
            case "Item 25":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "25/40";
                if(ManageItem.getCharChoose()==25)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=25;
	            nameChar.text = ManageItem.NameCharInDSChar[25];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 25.
                        if(_isshowChar==true&&checkisChar!=25)
                         {
                            checkisChar = 25;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 26 repeats the Item 21 steps with index 26.
            case "Item 26":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "26/40";
                if(ManageItem.getCharChoose()==26)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=26;
	            nameChar.text = ManageItem.NameCharInDSChar[26];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 26.
                        if(_isshowChar==true&&checkisChar!=26)
                         {
                            checkisChar = 26;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 27 repeats the Item 21 steps with index 27.
            case "Item 27":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "27/40";
                if(ManageItem.getCharChoose()==27)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=27;
	            nameChar.text = ManageItem.NameCharInDSChar[27];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 27.
                        if(_isshowChar==true&&checkisChar!=27)
                         {
                            checkisChar = 27;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 28 repeats the Item 21 steps with index 28.
            case "Item 28":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "28/40";
                if(ManageItem.getCharChoose()==28)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=28;
	            nameChar.text = ManageItem.NameCharInDSChar[28];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 28.
                        if(_isshowChar==true&&checkisChar!=28)
                         {
                            checkisChar = 28;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 29 repeats the Item 21 steps with index 29.
            case "Item 29":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "29/40";
                if(ManageItem.getCharChoose()==29)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=29;
	            nameChar.text = ManageItem.NameCharInDSChar[29];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 29.
                        if(_isshowChar==true&&checkisChar!=29)
                         {
                            checkisChar = 29;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
            // Item 30 is the last item that always hides the buy button.
            case "Item 30":
	            ButtonBuy.gameObject.SetActive(false);
	            STT.text = "30/40";
                if(ManageItem.getCharChoose()==30)
                    star.SetActive(true);
                else
                     star.SetActive(false);
	            ManaCharClick.NumClick=30;
	            nameChar.text = ManageItem.NameCharInDSChar[30];
	            foreach (Transform child in transform) 
	            {
	                if(child.gameObject.name==name)
	                {
	                    child.localScale  = new Vector3(2f,2f,2f);
	                    child.localPosition  = new Vector3(child.localPosition.x,50f,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
                        // Same gating, keyed on 30, with audiochoose.
                        if(_isshowChar==true&&checkisChar!=30)
                         {
                            checkisChar = 30;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
	                }else{
	                    child.localScale  = new Vector3(1f,1f,1f);
	                    child.localPosition  = new Vector3(child.localPosition.x,0,0);
	                    child.gameObject.SetActive(false);
	                    child.gameObject.SetActive(true);
	                }
	            }
                break;
                // Item 31 is the first item with a price. The buy button depends on
                // GetNotiChar(31), and the textures depend on whether GetCoin() reaches 2000.
                case "Item 31":
                     STT.text = "31/40";
                    if(ManageItem.getCharChoose()==31)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    ManaCharClick.NumClick=31;
                    nameChar.text = ManageItem.NameCharInDSChar[31];
                     // Only a GetNotiChar result of exactly 0 shows the button. Any other value
                     // hides it and leaves the coin label and textures as they were.
                     if(ManageItem.GetNotiChar(31)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                         // The displayed price is a separate literal from the numeric threshold on
                         // the next line. Changing a price means editing both.
                         Coin.text="2,000";
                         // For example, 1999 coins give the enBTN/encoin pair, while 2000 or more
                         // give the acbtn/accoin pair.
                         if(ManageItem.GetCoin()>=2000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         // With a non-zero GetNotiChar result the button is hidden and the price
                         // label is not touched.
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 31. Items 31 to 37 play audioCat.
                            if(_isshowChar==true&&checkisChar!=31)
                         {
                            checkisChar = 31;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                // Item 32 sets NumClick first; otherwise it follows Item 31, with the same 2,000
                // price.
                case "Item 32":
                    ManaCharClick.NumClick=32;
                     STT.text = "32/40";
                    if(ManageItem.getCharChoose()==32)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[32];
                     // The button is shown only when GetNotiChar(32) returns 0.
                     if(ManageItem.GetNotiChar(32)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                         Coin.text="2,000";
                         // The textures switch at 2000 coins, the same as Item 31.
                         if(ManageItem.GetCoin()>=2000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 32.
                            if(_isshowChar==true&&checkisChar!=32)
                         {
                            checkisChar = 32;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                // Item 33 is priced at 3,000. The label text and the threshold change together.
                case "Item 33":
                    ManaCharClick.NumClick=33;
                    STT.text = "33/40";
                    if(ManageItem.getCharChoose()==33)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[33];
                     if(ManageItem.GetNotiChar(33)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="3,000";
                         // For example, 2500 coins give the enBTN/encoin pair here, though they
                         // would reach Item 31's or Item 32's price.
                         if(ManageItem.GetCoin()>=3000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 33.
                            if(_isshowChar==true&&checkisChar!=33)
                         {
                            checkisChar = 33;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                 // Item 34 is priced at 5,000 and writes the name label before NumClick.
                 case "Item 34":
                    STT.text = "34/40";
                    if(ManageItem.getCharChoose()==34)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[34];
                    ManaCharClick.NumClick=34;
                     if(ManageItem.GetNotiChar(34)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="5,000";
                         // The active textures need at least 5000 coins.
                         if(ManageItem.GetCoin()>=5000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 34.
                            if(_isshowChar==true&&checkisChar!=34)
                         {
                            checkisChar = 34;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                // Item 35 is priced at 7,500.
                case "Item 35":
                     STT.text = "35/40";
                    if(ManageItem.getCharChoose()==35)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[35];
                    ManaCharClick.NumClick=35;
                     if(ManageItem.GetNotiChar(35)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="7,500";
                         // The active textures need at least 7500 coins.
                         if(ManageItem.GetCoin()>=7500)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 35.
                            if(_isshowChar==true&&checkisChar!=35)
                         {
                            checkisChar = 35;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                // Item 36 has the same 7,500 price as Item 35.
                case "Item 36":
                     STT.text = "36/40";
                    if(ManageItem.getCharChoose()==36)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[36];
                    ManaCharClick.NumClick=36;
                     if(ManageItem.GetNotiChar(36)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="7,500";
                         // Same 7500 threshold as Item 35.
                         if(ManageItem.GetCoin()>=7500)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 36.
                            if(_isshowChar==true&&checkisChar!=36)
                         {
                            checkisChar = 36;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                 // Item 37 is priced at 10,000 and is the last item that plays audioCat.
                 case "Item 37":
                     STT.text = "37/40";
                    if(ManageItem.getCharChoose()==37)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[37];
                    ManaCharClick.NumClick=37;
                     if(ManageItem.GetNotiChar(37)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="10,000";
                         // The active textures need at least 10000 coins.
                         if(ManageItem.GetCoin()>=10000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 37.
                            if(_isshowChar==true&&checkisChar!=37)
                         {
                            checkisChar = 37;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audioCat);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                     break;
                 // Item 38 returns to the 2,000 price and plays audiochoose, as do Items 39 and
                 // 40.
                 case "Item 38":
                     STT.text = "38/40";
                    if(ManageItem.getCharChoose()==38)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[38];
                    ManaCharClick.NumClick=38;
                     if(ManageItem.GetNotiChar(38)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="2,000";
                         // The active textures need at least 2000 coins.
                         if(ManageItem.GetCoin()>=2000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 38, with audiochoose.
                            if(_isshowChar==true&&checkisChar!=38)
                         {
                            checkisChar = 38;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    break;
                 // Item 39 is priced at 3,000, the same as Item 33.
                 case "Item 39":
                    STT.text = "39/40";
                    if(ManageItem.getCharChoose()==39)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[39];
                    ManaCharClick.NumClick=39;
                     if(ManageItem.GetNotiChar(39)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="3,000";
                         // The active textures need at least 3000 coins.
                         if(ManageItem.GetCoin()>=3000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 39.
                            if(_isshowChar==true&&checkisChar!=39)
                         {
                            checkisChar = 39;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
                        }else{
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                     break; 
                // Item 40 is the highest case matched and the highest price, 100,000. It also
                // reads the last name entry, index 40.
                case "Item 40":
                     STT.text = "40/40";
                    if(ManageItem.getCharChoose()==40)
                        star.SetActive(true);
                    else
                         star.SetActive(false);
                    nameChar.text = ManageItem.NameCharInDSChar[40];
                    ManaCharClick.NumClick=40;
                     // The buy button appears only when GetNotiChar(40) returns 0.
                     if(ManageItem.GetNotiChar(40)==0)
                     {
                         ButtonBuy.gameObject.SetActive(true);
                          Coin.text="100,000";
                         // For example, 99999 coins give the enBTN/encoin pair, while 100000 gives
                         // the acbtn/accoin pair.
                         if(ManageItem.GetCoin()>=100000)
                         {
                             bgbtn.mainTexture=acbtn;
                             IconCoin.mainTexture=accoin;
                         }
                         else
                         {
                              bgbtn.mainTexture=enBTN;
                             IconCoin.mainTexture=encoin;
                         }
                     }
                     else
                     {
                         ButtonBuy.gameObject.SetActive(false);
                     }
                    foreach (Transform child in transform) 
                    {
                        if(child.gameObject.name==name)
                        {
                            // The centered child is enlarged to scale 2 and raised to y = 50, the
                            // same as in every other case.
                            child.localScale  = new Vector3(2f,2f,2f);
                            child.localPosition  = new Vector3(child.localPosition.x,50f,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                            // Same gating, keyed on 40, with audiochoose.
                            if(_isshowChar==true&&checkisChar!=40)
                         {
                            checkisChar = 40;
                            _isshowChar = false;
                            if(ManageItem.GetSound()==1){
                                NGUITools.PlaySound(audiochoose);
                            }
                         }
                        }else{
                            // Every other child goes back to scale 1 at y = 0, so only Item 40
                            // stays enlarged.
                            child.localScale  = new Vector3(1f,1f,1f);
                            child.localPosition  = new Vector3(child.localPosition.x,0,0);
                            child.gameObject.SetActive(false);
                            child.gameObject.SetActive(true);
                        }
                    }
                    // The switch has no default branch, so a name that matches no case leaves
                    // every label, the star, the button and all scales unchanged.
                    break;
	    }
    }
}
