/*
 * Closes the application when esci is called; ignored in the Editor.
 */
using UnityEngine;

public class Esci : MonoBehaviour
{
    public void esci()
    {
        Application.Quit();
    }
}
