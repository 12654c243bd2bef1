using UnityEngine;

public class AnimatorController : MonoBehaviour
{
    public void TurnOff()
    {
        // Both Off flags are set true together, which switches off each animation state.
        GetComponent<Animator>().SetBool("GreenOff", true);
        GetComponent<Animator>().SetBool("BlueOff", true);
    }
}
