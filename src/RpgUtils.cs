/*
 * Static combat helpers: spawning a text prefab above an object to show damage or any string,
 * measuring distance to the player singleton, and deciding whether a target is within attack
 * distance and facing angle. Label spawning expects a Collider on the object and a TextMesh under
 * the prefab.
 */
using UnityEngine;

public class RpgUtils
{


    public static void SpawnDamageLabel(GameObject o, GameObject prefab, int damage, bool crit = false)
    {
        string text = string.Empty;
        if (crit)
        {
            text += "Crit! ";
        }
        // With damage 12 and crit true the label reads "Crit! -12".
        text += "-" + damage;
        SpawnLabelOverObject(o, prefab, text);
    }

    public static void SpawnLabelOverObject(GameObject o, GameObject prefab, string textVal)
    {
        Collider collider = o.GetComponent<Collider>();
        float halfHeight = collider.bounds.size.y / 2f;
        Vector3 position = o.transform.position;
        // Lifts the spawn point above the object's pivot by half the collider's world bounds
        // height.
        position.y += halfHeight;
        GameObject label = UnityEngine.Object.Instantiate(prefab);
        label.transform.position = position;
        label.GetComponentInChildren<TextMesh>().text = textVal;
    }

    public static float DistanceToPlayer(GameObject o)
    {
        return Vector3.Distance(o.transform.position, RpgPlayerController.Instance.transform.position);
    }

    public static bool IsPlayer(GameObject o)
    {
        return RpgPlayerController.Instance.gameObject == o;
    }

    // calculates the relative angle and compares distance and angle against thresholds
    public static CombatData GetCombatData(GameObject main, GameObject nearest, float hitDistance, float hitAngle)
    {
        CombatData combatData = new CombatData();
        
        float dist = Vector3.Distance(main.transform.position, nearest.transform.position);
        // The angle is unsigned, from 0 to 180, so hitAngle applies equally to either side of
        // forward; a target directly behind gives 180.
        float angle = Vector3.Angle(main.transform.forward, nearest.transform.position - main.transform.position);

        combatData.Distance = dist;
        combatData.Angle = angle;
        combatData.CanAttack = dist <= hitDistance && angle <= hitAngle;

        return combatData;
    }
}
