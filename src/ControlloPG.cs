/*
 * Drives a Rigidbody from the keyboard each physics step: W/S or Up/Down move it along its facing,
 * A/D or Left/Right turn it around the vertical axis.
 */
using UnityEngine;

public class ControlloPG : MonoBehaviour
{
    // variabili globali
    public float velocita = 5.0f;
    public float velocita_rotazione = 12.0f;

    // componenti
    Rigidbody _rb;


    // funzioni principali Unity

    void Start()
    {
        _rb = GetComponent<Rigidbody>();
    }

    void FixedUpdate()
    {
        if (Input.GetKey(KeyCode.W) | Input.GetKey(KeyCode.UpArrow))
        {
            // Inside FixedUpdate Time.deltaTime gives the fixed step, so speed is velocita units
            // per second.
            _rb.MovePosition(transform.position + transform.forward * Time.deltaTime * velocita);
        }
        if (Input.GetKey(KeyCode.S) | Input.GetKey(KeyCode.DownArrow))
        {
            _rb.MovePosition(transform.position - transform.forward * Time.deltaTime * velocita);
            
        }

        if (Input.GetKey(KeyCode.D) | Input.GetKey(KeyCode.RightArrow))
        {
            // Turning goes through the transform directly, not the Rigidbody, at
            // velocita_rotazione degrees per second.
            transform.Rotate(new Vector3(0f, 1f, 0f) * Time.deltaTime * velocita_rotazione);
        }
        if (Input.GetKey(KeyCode.A) | Input.GetKey(KeyCode.LeftArrow))
        {
            transform.Rotate(new Vector3(0f, -1f, 0f) * Time.deltaTime * velocita_rotazione);
        }
    }
}
