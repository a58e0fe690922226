/*
 * Logs each collider entering the trigger; one tagged MainCamera is destroyed together with this
 * object.
 */
using UnityEngine;

public class Colliding : MonoBehaviour {

    void OnTriggerEnter(Collider other)
    {
        Debug.Log(other.name);
        if (other.tag == "MainCamera")
        {
            Destroy(other.gameObject);
            Destroy(gameObject);
        }
    }
}
