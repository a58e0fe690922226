/*
 * A gaze-activated restart control: it shows red while gazed at and white otherwise, and loads
 * DemoScene once the gaze has been held for more than a second. The stored score is reset to zero
 * on start and again just before loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Restart_level : MonoBehaviour {

    private GvrHead head;
    private Vector3 startingPosition;
    private float delay;
	// Use this for initialization
	void Start () {
        head = Camera.main.GetComponent<StereoController>().Head;
        startingPosition = transform.localPosition;
        PlayerPrefs.SetInt("score", 0);
        delay = Time.time + 1;
    }
	
	// Update is called once per frame
	void Update () {
        RaycastHit raycastHit;
        bool looking = GetComponent<Collider>().Raycast(head.Gaze, out raycastHit, Mathf.Infinity);
        GetComponent<Renderer>().material.color = looking ? Color.red : Color.white;
        if (!looking)
        {
            // Pushing the deadline forward on every frame spent looking away means, for example,
            // that a gaze beginning at 5.0 s fires shortly after 6.0 s.
            delay = Time.time + 1;
        }
        // This check runs after the reset above, so it only passes once the gaze has been held for
        // over a second without a break.
        if (looking && Time.time > delay)
        {
            PlayerPrefs.SetInt("score", 0);
            Debug.Log(PlayerPrefs.GetInt("score", 0));
            SceneManager.LoadScene("DemoScene");
        }
    }
}
