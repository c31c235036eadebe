/*
 * Forwards button clicks to the store controller, selecting the StoreItem on this same GameObject.
 */
using UnityEngine;

public class StoreButton : AbstractButton
{

    public StoreItem item;

	// Use this for initialization
	void Awake ()
    {
        item = GetComponent<StoreItem>();
	}
	
	public override void OnBtnClick ()
    {
        if (item != null)
        {
            StoreController.Instance.SetCurrentItem(item);
        }
    }
}
