/*
 * Hides the assigned panel when the scene starts, and again each time chiudi is called.
 */
using UnityEngine;

public class ChiudiScheda : MonoBehaviour
{
    // variabili globali
    public GameObject pannello;

    // funzioni principali Unity

    void Start()
    {
        pannello.SetActive(false);
    }

    void Update()
    {
    }

    public void chiudi()
    {
        pannello.SetActive(false);
    }
}
