/*
 * Tracks a broken flag that starts true, and tints the object's sprite yellow or white.
 */
using UnityEngine;

public class Breakable : MonoBehaviour
{
    public bool isBroken = true;

    public void RepairMe() => isBroken = false;

    public void ColorMe() => GetComponent<SpriteRenderer>().color = Color.yellow;

    public void DeColorMe() => GetComponent<SpriteRenderer>().color = Color.white;
}
