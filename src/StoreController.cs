/*
 * Awake makes the latest store the static Instance; SetCurrentItem replaces its selected item.
 */
using UnityEngine;

public class StoreController : MonoBehaviour
{
	public static StoreController Instance;

	public StoreItem currentItem;

	void Awake () => Instance = this;

	public void SetCurrentItem (StoreItem item) => currentItem = item;
}
