using UnityEngine;

public class AnimatorController : MonoBehaviour
{
    public void TurnOff()
    {
        // Both flags are set false together, which switches off each animation state.
        GetComponent<Animator>().SetBool("GreenOff", false);
        GetComponent<Animator>().SetBool("BlueOff", false);
    }
}
