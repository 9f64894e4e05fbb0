/*
 * Watches the centre of the screen each frame and, the first time it rests on an object tagged
 * "head" or "chest", locks mouse look and tells the tutorial the enemy was shot. After that hit,
 * Update does nothing more.
 */
using UnityEngine;

public class tutorial_shoot : MonoBehaviour {

    public tutorial tut_script;

    private bool is_hitted;
    private MouseLook mouse_look_script;

	// Use this for initialization
	void Start () {
        mouse_look_script = GameObject.FindGameObjectWithTag("Player").GetComponent<MouseLook>();
    }
	
	// Update is called once per frame
	void Update () {
        if (!is_hitted)
        {
            // Setting bit 8 and then inverting it makes a mask of every layer except layer 8, so
            // the raycast passes through that layer.
            int layermask = 1 << 8;

            layermask = ~layermask;

            // The ray starts at the screen midpoint, which is where the player is aiming.
            Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0));

            RaycastHit hit; GameObject obj;


            if (Physics.Raycast(ray.origin, ray.direction * 2000, out hit, 2000, layermask))
            {
                obj = hit.transform.gameObject;

            }
            else
            {
                obj = null;
            }

            if (obj != null)
            {
                if (obj.tag == "head" || obj.tag == "chest")
                {
                    // Setting this flag first means shoot_enemy is called only once.
                    is_hitted = true;
                    mouse_look_script.enabled = false;
                    tut_script.shoot_enemy();
                }
            }
        }
    }

    public void make_mouse_look_script_false()
    {
        mouse_look_script.enabled = false;
    }

}
