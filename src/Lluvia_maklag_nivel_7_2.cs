/*
 * Once Activation_trigger_level7.numbichos equals 3, this object switches to non-kinematic physics
 * and is pushed down every frame. It is removed when it touches a ground-tagged trigger.
 */
using UnityEngine;

public class Lluvia_maklag_nivel_7_2 : MonoBehaviour 
{

	void Start ()
    {
    }

    void Update()
    {
        if(  Activation_trigger_level7.numbichos == 3)
        {
            gameObject.rigidbody.AddForce( 0, -1,0);
            rigidbody.isKinematic = false;
        }

    }

    void OnTriggerEnter (Collider other)
    {
        if (other.gameObject.tag == "ground")
        {
            // Destroy only takes effect at the end of the frame, so the untag and hide lines after
            // it still run.
            Destroy(gameObject);
            gameObject.tag = "Untagged";
            gameObject.renderer.enabled = false;

        }
    }
}
