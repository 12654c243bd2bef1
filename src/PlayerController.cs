using UnityEngine;

/// <summary>
/// STUDENT'S EXERCISE: Create your own player controls. Likely, your graduate project will use different aspects of player controls. Use this asset as a reference only.
/// </summary>
public class PlayerController : MonoBehaviour
{
    public bool isPushed = false;

    public Vector2 GetFacingDirection()
    {
        // A flipped sprite means the player faces left, otherwise right, so the sprite's flipX has
        // to stay in step with movement.
        return GetComponent<SpriteRenderer>().flipX ? Vector2.left : Vector2.right;
    }
}
