/*
 * Holds the mission text, which Program sets from its first argument.
 */
using UnityEngine;

public class array_start_pos : MonoBehaviour {

    public string mission_text;

}
