using UnityEngine;
using UnityEngine.UI;

public class StartStop : MonoBehaviour
{
    // variabili globali
    public AudioSource suono;
    public Text bottone;
    public Slider aSlider;
    float tempo;

    // Start is called before the first frame update
    void Start()
    {
        aSlider.value = 0;
        tempo = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if(!suono.isPlaying)
        {
            bottone.text = "Play";
        }

        // A zero-length or missing clip makes this division fail or give NaN.
        aSlider.value = suono.time / suono.clip.length;
    }

    // funzioni di gioco
    public void riproduci()
    {
        if (!suono.isPlaying)
        {
            suono.Play();
            bottone.text = "Stop";
        }
        else
        {
            // The label returns to "Play" in Update once playback stops.
            suono.Stop();
        }
    }
}
