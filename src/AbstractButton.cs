/*
 * Base for clickable scripts: each subclass supplies its own click handler.
 */
using UnityEngine;

public abstract class AbstractButton : MonoBehaviour
{
	public abstract void OnBtnClick ();
}
