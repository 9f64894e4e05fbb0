/*
 * Calling shoot_enemy deactivates the enemy, so Frame and Raycast then skip it.
 */
using UnityEngine;

public class tutorial : MonoBehaviour {

    public GameObject enemy;

    public void shoot_enemy()
    {
        enemy.SetActive(false);
    }

}
