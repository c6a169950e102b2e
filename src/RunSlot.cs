/*
 * Sets the slot sprite from the full or empty array, indexed by unlocked airline level minus one.
 */
using UnityEngine;

public class RunSlot : MonoBehaviour
{
    public Sprite[] empty;
    public Sprite[] full;

    public void UpdateSprite(bool hasPlane)
    {
        var idx = Bravivio.Utils.GetUnlockedAirlineLevel() - 1;
        GetComponent<SpriteRenderer> ().sprite = hasPlane ? this.full[idx] : this.empty[idx];
    }
}
