/*
 * Runs the example with console output captured, then checks both label forms and that combat
 * limits are inclusive.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void ExamplePrintsWhatTheScriptsDid()
	{
		StringWriter output = new();
		Console.SetOut(output);
		Program.Main();
		Assert.Equal("item Sword, label Crit! -12 at 1\ndistance 5, angle 36.9, attack True, to player 5, is player True, False\n", output.ToString());
	}

	[Fact]
	public void PlainLabelAndInclusiveCombatLimits()
	{
		GameObject target = new("Target"), prefab = new("Plain");
		target.AddComponent<Collider>();
		prefab.AddComponent<TextMesh>();
		RpgUtils.SpawnDamageLabel(target, prefab, 5);
		Assert.Equal("-5", GameObject.Find("Plain").GetComponent<TextMesh>().text);
		target.transform.position = new(3, 0, 4);
		bool CanAttack(float distance, float angle) => RpgUtils.GetCombatData(prefab, target, distance, angle).CanAttack;
		// Zero limits only read back the measured distance and angle, which then serve as exact
		// limits.
		var limits = RpgUtils.GetCombatData(prefab, target, 0, 0);
		Assert.True(CanAttack(limits.Distance, limits.Angle));
		// Lowering either limit by 0.01 refuses the attack, so both limits are inclusive and both
		// must hold.
		Assert.False(CanAttack(limits.Distance - 0.01f, limits.Angle));
		Assert.False(CanAttack(limits.Distance, limits.Angle - 0.01f));
	}
}
