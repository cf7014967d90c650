using UnityEngine;

public class ApriLibri : MonoBehaviour
{
    // variabili globali
    RaycastHit hit;
    

    // funzioni principali Unity

    void Start()
    {
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The return value is ignored, so hit keeps the previous frame's result when nothing
            // is struck; the collider check below relies on that.
            Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out hit, Mathf.Infinity);

            if (hit.collider != null && hit.collider.gameObject.tag == "Libri")
            {
                // Every object tagged "Libri" must carry ApriPannello.
                hit.collider.gameObject.GetComponent<ApriPannello>().apri();
            }
        }
    }

}
