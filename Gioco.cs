// Example host, in the Unity engine's place (stubs/): builds the scene and plays it from standard input.
using UnityEngine;
using UnityEngine.UI;

var giocatore = new GameObject();
giocatore.AddComponent<Rigidbody>();
giocatore.AddComponent<ControlloPG>();
giocatore.AddComponent<ApriLibri>();
var schede = new List<ChiudiScheda>();
// Two books at z 3 and x 3, each a tagged collider whose ApriPannello and ChiudiScheda both hold
// the same panel object.
foreach (var posizione in new[] { new Vector3(0, 0, 3), new Vector3(3, 0, 0) })
{
    var libro = new GameObject { tag = "Libri" };
    libro.transform.position = posizione;
    libro.AddComponent<Collider>();
    var scheda = new GameObject();
    libro.AddComponent<ApriPannello>().pannello = scheda;
    schede.Add(scheda.AddComponent<ChiudiScheda>());
    schede[^1].pannello = scheda;
}
var esci = new GameObject().AddComponent<Esci>();
var musica = new GameObject().AddComponent<StartStop>();
musica.suono = musica.gameObject.AddComponent<AudioSource>();
musica.suono.clip = new AudioClip { length = 2 };
musica.bottone = new Text();
musica.aSlider = new Slider();

Motore.Avvia();
string riga;
// Each input line is one step, read until end of input or until Application.Quit sets esce.
while (!Application.esce && (riga = Console.ReadLine()) != null)
{
    // Keys are cleared for each line, so a key stays held only for the frames of its own line.
    Input.tasti.Clear();
    var frame = 1;
    foreach (var parola in riga.Split())
    {
        // Any number sets the frame count, and the last one wins: "W 10" holds W for 10 frames,
        // while a clic is cleared after the first of them.
        if (int.TryParse(parola, out var n)) frame = n;
        else if (Enum.TryParse(parola, out KeyCode tasto)) Input.tasti.Add(tasto);
        else if (parola == "clic") Input.clic = true;
        else if (parola == "riproduci") musica.riproduci();
        else if (parola == "chiudi") schede.ForEach(s => s.chiudi());
        else if (parola == "esci") esci.esci();
    }
    for (var i = 0; i < frame; i++) Motore.Frame();
    var t = giocatore.transform;
    // schede[0] and schede[1] are the panels of the books at z 3 and x 3.
    Console.WriteLine($"x {t.position.X:F2} z {t.position.Z:F2} angolo {t.angolo:F0} schede {schede[0].pannello.attivo} {schede[1].pannello.attivo} {musica.bottone.text} {musica.aSlider.value:F2}");
}
