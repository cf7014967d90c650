/*
 * Shows the assigned panel object when apri is called; Start and Update do nothing.
 */
using UnityEngine;

public class ApriPannello : MonoBehaviour
{
    // variabili globali
    public GameObject pannello;
    

    // funzioni principali Unity

    void Start()
    {
    }

    void Update()
    {
    }

    public void apri()
    {
        pannello.SetActive(true);
    }

}
