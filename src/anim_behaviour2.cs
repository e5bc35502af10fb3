/*
 * Plays the "New Animation2" clip on the object named Panel2 when called.
 */
using UnityEngine;

public class anim_behaviour2 : MonoBehaviour
{
    public void _anim_panel()
    {
        GameObject.Find("Panel2").GetComponent<Animation>().Play("New Animation2");
    }
}
