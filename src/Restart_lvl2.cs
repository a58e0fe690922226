/*
 * A gaze-activated button that turns red while looked at and white otherwise. It loads SecondLevel
 * after more than one second of continuous gaze.
 */
using UnityEngine;

public class Restart_lvl2 : MonoBehaviour
{
    private GvrHead head;
    private Vector3 startingPosition;
    private float delay;
    // Use this for initialization
    void Start()
    {
        head = Camera.main.GetComponent<StereoController>().Head;
        startingPosition = transform.localPosition;
        delay = Time.time + 1;

    }

    // Update is called once per frame
    void Update()
    {
        RaycastHit raycastHit;
        bool looking = GetComponent<Collider>().Raycast(head.Gaze, out raycastHit, Mathf.Infinity);
        GetComponent<Renderer>().material.color = looking ? Color.red : Color.white;
        if (!looking)
        {
            // Each frame without gaze restarts the one-second countdown, so brief glances never
            // reach the load.
            delay = Time.time + 1;
        }
        if (looking && Time.time > delay)
        {
            // This check is made every frame while the condition holds, so the load call may
            // happen more than once before the scene switches.
            Application.LoadLevel("SecondLevel");
        }
    }
}
