/*
 * Deactivates its own GameObject, hiding it without destroying it.
 */
using UnityEngine;

public class PlayerFire : MonoBehaviour
{
    public void DeactivateBubble()
    {
        gameObject.SetActive(false);
    }
}
