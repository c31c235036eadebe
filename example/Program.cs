/*
 * Builds a small scene, clicks store buttons, spawns a damage label for an enemy and reads combat
 * data, then prints two lines that a test compares exactly.
 */
using UnityEngine;

static class Program
{
	public static void Main()
	{
		GameObject player = new("Player"), sword = new("Sword"), enemy = new("Enemy"), prefab = new("Label");
		player.AddComponent<RpgPlayerController>();
		var store = new GameObject("Store").AddComponent<StoreController>();
		sword.AddComponent<StoreItem>();
		sword.AddComponent<StoreButton>().OnBtnClick();
		// This object has no StoreItem, and the printed item is still Sword, so this click keeps
		// the earlier selection.
		new GameObject("Empty").AddComponent<StoreButton>().OnBtnClick();
		enemy.transform.position = new(3, 0, 4);
		enemy.AddComponent<Collider>().bounds.size = new(1, 2, 1);
		prefab.AddComponent<TextMesh>();
		RpgUtils.SpawnDamageLabel(enemy, prefab, 12, true);
		// Find returns the newest object named Label, so the spawned copy is found ahead of the
		// prefab.
		var label = GameObject.Find("Label");
		var combat = RpgUtils.GetCombatData(player, enemy, 5, 40);
		Console.WriteLine($"item {store.currentItem.gameObject.name}, label {label.GetComponent<TextMesh>().text} at {label.transform.position.y}");
		Console.WriteLine($"distance {combat.Distance}, angle {combat.Angle:F1}, attack {combat.CanAttack}, to player {RpgUtils.DistanceToPlayer(enemy)}, is player {RpgUtils.IsPlayer(player)}, {RpgUtils.IsPlayer(enemy)}");
	}
}
