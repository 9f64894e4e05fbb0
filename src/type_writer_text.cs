/*
 * Reveals the mission text one character at a time, then shows the start button and stops. Start
 * replaces the inspector text with the environment's mission_text.
 */
using UnityEngine;
using UnityEngine.UI;

public class type_writer_text : MonoBehaviour
{

    public float WAIT_TIME = 2;
    public string wholeText = "Type Your Text here";

    float waitTimer;
    public Text typewriterText;
    array_start_pos array_start_pos_script;
    int currentIndex;
    int counter;
    public bool can_run = true;
    public GameObject startButton;

    // Use this for initialization
    void Start ()
    {
        array_start_pos_script = GameObject.FindGameObjectWithTag ("env").GetComponent<array_start_pos> ();
        wholeText = array_start_pos_script.mission_text;

    }

    // Update is called once per frame
    void Update ()
    {
        if (!can_run)
        {
            return;
        }
        waitTimer = waitTimer + Time.deltaTime;
        // Once waitTimer passes WAIT_TIME, this adds an extra character and resets the timer. In
        // the same frame, the alternating branch below may add another one.
        if (waitTimer > WAIT_TIME && currentIndex < wholeText.Length) {
            typewriterText.text = typewriterText.text + wholeText [currentIndex];
            waitTimer = 0;
            currentIndex++;
        }
        if (currentIndex < wholeText.Length)
        {
            // counter alternates between 0 and 1, so a character is added every second frame:
            // counter 0 adds one, then counter 1 resets without adding.
            if (counter >= 1)
            {
                counter = 0;
            }
            else
            {
                counter++;
                typewriterText.text = typewriterText.text + wholeText[currentIndex];
                currentIndex++;
            }
        }
        else
        {
            // This runs when every character has been shown. can_run then turns off all further
            // updates.
            startButton.SetActive(true);
            can_run = false;
        }
    }
}
