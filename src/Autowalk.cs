/*
 * Each frame this casts the GVR head's gaze ray against this object's own collider and picks a
 * branch from the result and a timer. Looking away turns the object red and pushes the timer two
 * seconds ahead. Looking while the timer runs turns it yellow. Once the timer expires, it looks up
 * the "Head" object and restarts the two-second timer.
 */
using UnityEngine;

public class Autowalk : MonoBehaviour {

    private GvrHead head;
    private Vector3 startingPosition;
    private float delay;
    // Use this for initialization
    void Start () {
        head = Camera.main.GetComponent<StereoController>().Head;
        startingPosition = transform.localPosition;
    }
	
	// Update is called once per frame
	void Update () {
        RaycastHit raycastHit;
        bool looking = GetComponent<Collider>().Raycast(head.Gaze, out raycastHit, Mathf.Infinity);
        // Since delay starts at zero, a gaze in the first frames takes this branch at once instead
        // of showing yellow.
        if (looking && Time.time > delay)
        {
            GameObject Fps_controller= GameObject.Find("Head");
            delay = Time.time + 2;
        }
        else if (looking)
        {
            GetComponent<Renderer>().material.color = Color.yellow;
        }
        else if(!looking)
        {
            GetComponent<Renderer>().material.color = Color.red;
            // Resetting on every frame spent looking away means the two seconds are counted only
            // from when an unbroken gaze begins.
            delay = Time.time + 2;
        }
    }
}
