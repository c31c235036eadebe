/*
 * Empty marker component that the store keeps as its current item.
 */
using UnityEngine;

public class StoreItem : MonoBehaviour
{
}
