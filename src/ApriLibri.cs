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
            // On a miss Raycast clears hit, so the check below opens nothing.
            Physics.Raycast(transform.position, transform.TransformDirection(Vector3.forward), out hit, Mathf.Infinity);

            if (hit.collider != null && hit.collider.gameObject.tag == "Libri")
            {
                // Every object tagged "Libri" must carry ApriPannello.
                hit.collider.gameObject.GetComponent<ApriPannello>().apri();
            }
        }
    }

}
